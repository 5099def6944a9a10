/*
 * A repository of PersonageArticles rows with no key type; it adds no members.
 */
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Personage.Article;

public interface IPersonageArticlesRepository : IRepository<PersonageArticles>
{
}
