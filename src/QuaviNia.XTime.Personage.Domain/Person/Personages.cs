/*
 * A personage row that holds only its Guid key.
 */
using System;

namespace QuaviNia.XTime.Personage.Person;

public class Personages
{
    public Guid Id { get; set; }
}
