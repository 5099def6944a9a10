/*
 * Detail-loading hook for personage-speciality queries; both paths return the incoming query, so
 * no navigation data is included.
 */
using System.Linq;

namespace QuaviNia.XTime.Personage.Person;

public static class PersonageSpecialitiesEfCoreQueryableExtensions
{
    public static IQueryable<PersonageSpecialities> IncludeDetails(this IQueryable<PersonageSpecialities> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
