/*
 * A row that holds only a personage id.
 */
using System;

namespace QuaviNia.XTime.Personage.Person;

public class PersonageInfos
{
    public Guid PersonageId { get; set; }
}
