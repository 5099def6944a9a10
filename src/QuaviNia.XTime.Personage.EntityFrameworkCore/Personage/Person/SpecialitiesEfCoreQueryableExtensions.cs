/*
 * Detail-loading hook for speciality queries; it returns the query unchanged for both values of
 * include.
 */
using System.Linq;

namespace QuaviNia.XTime.Personage.Person;

public static class SpecialitiesEfCoreQueryableExtensions
{
    public static IQueryable<Specialities> IncludeDetails(this IQueryable<Specialities> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
