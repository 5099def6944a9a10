/*
 * Detail-loading hook for site category queries; it returns the given query unchanged whether
 * include is true or false.
 */
using System.Linq;

namespace QuaviNia.XTime.Personage.Site;

public static class CategoriesEfCoreQueryableExtensions
{
    public static IQueryable<QuaviNia.XTime.Site.Site.Categories> IncludeDetails(this IQueryable<QuaviNia.XTime.Site.Site.Categories> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
