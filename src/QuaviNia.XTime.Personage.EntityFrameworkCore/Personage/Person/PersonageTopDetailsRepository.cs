/*
 * Repository for top-detail rows, at most one per personage since the key is PersonageId alone,
 * hence no key type argument. WithDetailsAsync fetches the base queryable and passes it through
 * IncludeDetails, which returns it unchanged.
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

public class PersonageTopDetailsRepository : EfCoreRepository<IPersonageDbContext, PersonageTopDetails>, IPersonageTopDetailsRepository
{
    public PersonageTopDetailsRepository(IDbContextProvider<IPersonageDbContext> dbContextProvider)
        : base(dbContextProvider)
    {
    }

    public override async Task<IQueryable<PersonageTopDetails>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails(); 
    }
}
