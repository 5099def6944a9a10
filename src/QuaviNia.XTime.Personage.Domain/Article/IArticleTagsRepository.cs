/*
 * A repository of ArticleTags rows with no key type; it adds no members.
 */
using QuaviNia.XTime.CMS.Article;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Personage.Article;

public interface IArticleTagsRepository : IRepository<ArticleTags>
{
}
