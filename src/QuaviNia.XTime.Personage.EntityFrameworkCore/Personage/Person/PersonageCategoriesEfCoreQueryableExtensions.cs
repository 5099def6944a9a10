/*
 * Detail-loading hook for personage-category queries; both branches hand back the same query, so
 * nothing extra is loaded.
 */
using System.Linq;

namespace QuaviNia.XTime.Personage.Person;

public static class PersonageCategoriesEfCoreQueryableExtensions
{
    public static IQueryable<PersonageCategories> IncludeDetails(this IQueryable<PersonageCategories> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
