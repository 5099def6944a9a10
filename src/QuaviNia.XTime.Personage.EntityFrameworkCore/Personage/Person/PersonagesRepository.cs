/*
 * Repository for personages, declared with a Guid key so the base class's id-based lookups apply.
 * WithDetailsAsync awaits the base queryable and applies IncludeDetails, which leaves it as is.
 */
using System;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Personage.EntityFrameworkCore;
 
namespace QuaviNia.XTime.Personage.Person;

public class PersonagesRepository : EfCoreRepository<IPersonageDbContext, Personages, Guid>, IPersonagesRepository
{
    public PersonagesRepository(IDbContextProvider<IPersonageDbContext> dbContextProvider)
        : base(dbContextProvider)
    {
    }

    public override async Task<IQueryable<Personages>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails(); 
    }
}
