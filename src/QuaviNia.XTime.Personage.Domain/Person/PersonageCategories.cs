/*
 * A link row joining a personage id to a category id.
 */
using System;

namespace QuaviNia.XTime.Personage.Person;

public class PersonageCategories
{
    public Guid PersonageId { get; set; }
    public Guid CategoryId { get; set; }
}
