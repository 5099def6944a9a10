/*
 * Provides the repository for PersonageArticles, the entity the Personage context exposes as
 * Articles. WithDetailsAsync is overridden to send detail queries through the IncludeDetails
 * extension declared beside it. That extension returns the query unchanged, so detail queries
 * match plain ones.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Personage.EntityFrameworkCore;

namespace QuaviNia.XTime.Personage.Article
{
    public static class PersonageArticlesEfCoreQueryableExtensions
    {
        public static IQueryable<PersonageArticles> IncludeDetails(this IQueryable<PersonageArticles> queryable, bool include = true)
        {
            if (!include)
            {
                return queryable;
            }

            return queryable;
        }
    }

    public class PersonageArticlesRepository : EfCoreRepository<IPersonageDbContext, PersonageArticles>, IPersonageArticlesRepository
    {
        public PersonageArticlesRepository(IDbContextProvider<IPersonageDbContext> dbContextProvider) : base(dbContextProvider)
        {
        }

        public async override Task<IQueryable<PersonageArticles>> WithDetailsAsync()
        {
            // The base queryable is awaited first because GetQueryableAsync resolves the context
            // asynchronously; IncludeDetails then runs with its default of true.
            return (await GetQueryableAsync()).IncludeDetails();
        }
    }
}
