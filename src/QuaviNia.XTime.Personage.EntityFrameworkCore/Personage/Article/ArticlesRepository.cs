/*
 * Supplies EF Core data access for Articles: an IncludeDetails query extension and a Guid-keyed
 * repository on ABP's generic EF Core repository over the Personage context. The repository adds
 * no members of its own.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.Personage.EntityFrameworkCore;

namespace QuaviNia.XTime.Personage.Article
{
    public static class ArticlesEfCoreQueryableExtensions
    {
        public static IQueryable<Articles> IncludeDetails(this IQueryable<Articles> queryable, bool include = true)
        {
            // Both branches return the query unchanged, so no related data is loaded either way.
            if (!include)
            {
                return queryable;
            }

            return queryable;
        }
    }


    /// <summary>
    /// The Guid type argument gives this repository the inherited lookups and deletes by id.
    /// </summary>
    public class ArticlesRepository : EfCoreRepository<IPersonageDbContext, Articles, Guid>, IArticlesRepository
    {
        public ArticlesRepository(IDbContextProvider<IPersonageDbContext> dbContextProvider) : base(dbContextProvider)
        {

        }
    }
}
