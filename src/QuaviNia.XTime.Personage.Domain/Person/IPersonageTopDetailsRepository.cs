/*
 * A repository of PersonageTopDetails rows with no key type; it adds no members.
 */
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Personage.Person;

public interface IPersonageTopDetailsRepository : IRepository<PersonageTopDetails>
{
}
