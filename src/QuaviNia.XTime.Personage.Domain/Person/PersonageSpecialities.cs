/*
 * Links a personage to a speciality; the tests expect a repeated pair to be refused.
 */
using System;

namespace QuaviNia.XTime.Personage.Person;

public class PersonageSpecialities
{
    public Guid PersonageId { get; set; }
    public Guid SpecialityId { get; set; }
}
