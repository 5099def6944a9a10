/*
 * Supplies EF Core data access for ArticleTags: an IncludeDetails query extension and a repository
 * on ABP's generic EF Core repository over the Personage context. The repository adds no members,
 * so its queries are the inherited ones.
 */
using Microsoft.EntityFrameworkCore;
using System.Linq;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.Personage.EntityFrameworkCore;

namespace QuaviNia.XTime.Personage.Article
{
    public static class ArticleTagsEfCoreQueryableExtensions
    {
        public static IQueryable<ArticleTags> IncludeDetails(this IQueryable<ArticleTags> queryable, bool include = true)
        {
            // Both branches return the query as given, so either value loads no related data.
            if (!include)
            {
                return queryable;
            }

            return queryable;
        }
    }

    public class ArticleTagsRepository : EfCoreRepository<IPersonageDbContext, ArticleTags>, IArticleTagsRepository
    {
        public ArticleTagsRepository(IDbContextProvider<IPersonageDbContext> dbContextProvider) : base(dbContextProvider)
        {

        }
    }
}
