/*
 * Detail-loading hook for personage queries; either branch returns the input query, so no related
 * entities are loaded.
 */
using System.Linq;

namespace QuaviNia.XTime.Personage.Person;

public static class PersonagesEfCoreQueryableExtensions
{
    public static IQueryable<Personages> IncludeDetails(this IQueryable<Personages> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
