// Stand-in for the ABP Framework's EF Core repositories (Volo.Abp.Domain.Repositories.EntityFrameworkCore).
// There is no unit of work here, so an insert is saved at once.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore;

public class EfCoreRepository<TDbContext, TEntity> : IRepository<TEntity>
    where TDbContext : IEfCoreDbContext
    where TEntity : class
{
    private readonly IDbContextProvider<TDbContext> _dbContextProvider;

    public EfCoreRepository(IDbContextProvider<TDbContext> dbContextProvider)
    {
        _dbContextProvider = dbContextProvider;
    }

    public virtual async Task<IQueryable<TEntity>> GetQueryableAsync()
    {
        return (await _dbContextProvider.GetDbContextAsync()).Set<TEntity>();
    }

    /// <summary>
    /// Returns the plain set here, unlike ABP, which also applies any default details configured
    /// for the entity.
    /// </summary>
    public virtual Task<IQueryable<TEntity>> WithDetailsAsync()
    {
        return GetQueryableAsync();
    }

    public virtual async Task<List<TEntity>> GetListAsync(bool includeDetails = false)
    {
        var queryable = includeDetails ? await WithDetailsAsync() : await GetQueryableAsync();
        return await queryable.ToListAsync();
    }

    public virtual async Task<TEntity> InsertAsync(TEntity entity)
    {
        var dbContext = await _dbContextProvider.GetDbContextAsync();
        await dbContext.Set<TEntity>().AddAsync(entity);
        await dbContext.SaveChangesAsync();
        return entity;
    }
}

public class EfCoreRepository<TDbContext, TEntity, TKey> : EfCoreRepository<TDbContext, TEntity>, IRepository<TEntity, TKey>
    where TDbContext : IEfCoreDbContext
    where TEntity : class
{
    public EfCoreRepository(IDbContextProvider<TDbContext> dbContextProvider)
        : base(dbContextProvider)
    {
    }
}
