/*
 * Extension for article-category queries that returns the query unchanged whether include is true
 * or false, so no related data is added.
 */
using System.Linq;
using QuaviNia.XTime.CMS.Article;

namespace QuaviNia.XTime.Personage.Article;

public static class ArticleCategoriesEfCoreQueryableExtensions
{
    public static IQueryable<ArticleCategories> IncludeDetails(this IQueryable<ArticleCategories> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }
        return queryable;
    }
}
