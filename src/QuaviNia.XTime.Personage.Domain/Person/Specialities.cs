/*
 * A speciality row that holds only its Guid key.
 */
using System;

namespace QuaviNia.XTime.Personage.Person;

public class Specialities
{
    public Guid Id { get; set; }
}
