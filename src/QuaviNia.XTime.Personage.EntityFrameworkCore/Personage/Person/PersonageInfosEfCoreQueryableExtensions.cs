/*
 * Detail-loading hook for personage-info queries; it returns the given query as is for either
 * value of include.
 */
using System.Linq;

namespace QuaviNia.XTime.Personage.Person;

public static class PersonageInfosEfCoreQueryableExtensions
{
    public static IQueryable<PersonageInfos> IncludeDetails(this IQueryable<PersonageInfos> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
