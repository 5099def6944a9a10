/*
 * Repository for per-personage info rows, which are keyed by PersonageId alone and so declared
 * without a key type. WithDetailsAsync gets the base queryable from the context provider and
 * routes it through IncludeDetails, which adds nothing, so callers get the plain query.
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

public class PersonageInfosRepository : EfCoreRepository<IPersonageDbContext, PersonageInfos>, IPersonageInfosRepository
{
    public PersonageInfosRepository(IDbContextProvider<IPersonageDbContext> dbContextProvider)
        : base(dbContextProvider)
    {
    }

    public override async Task<IQueryable<PersonageInfos>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails(); 
    }
}
