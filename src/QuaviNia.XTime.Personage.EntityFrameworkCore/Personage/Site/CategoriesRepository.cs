/*
 * Repository for site categories read through IPersonageDbContext with a Guid key; it adds no
 * members, so WithDetailsAsync keeps the base behaviour.
 */
using System;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Personage.EntityFrameworkCore;

namespace QuaviNia.XTime.Personage.Site;

public class CategoriesRepository : EfCoreRepository<IPersonageDbContext, QuaviNia.XTime.Site.Site.Categories, Guid> , ICategoriesRepository
{
    public CategoriesRepository(IDbContextProvider<IPersonageDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }
}
