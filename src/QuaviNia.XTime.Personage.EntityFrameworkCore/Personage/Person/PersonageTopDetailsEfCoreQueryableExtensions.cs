/*
 * Detail-loading hook for personage top-detail queries; it hands back the same query whether or
 * not include is set.
 */
using System.Linq;

namespace QuaviNia.XTime.Personage.Person;

public static class PersonageTopDetailsEfCoreQueryableExtensions
{
    public static IQueryable<PersonageTopDetails> IncludeDetails(this IQueryable<PersonageTopDetails> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
