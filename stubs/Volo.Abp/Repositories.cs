// Stand-in for the ABP Framework's repository interfaces (Volo.Abp.Domain.Repositories, Volo.Abp.Ddd.Domain).
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Volo.Abp.Domain.Repositories;

public interface IRepository<TEntity>
    where TEntity : class
{
    Task<IQueryable<TEntity>> GetQueryableAsync();

    Task<IQueryable<TEntity>> WithDetailsAsync();

    Task<List<TEntity>> GetListAsync(bool includeDetails = false);

    /// <summary>
    /// Has no autoSave or cancellation arguments, unlike ABP's InsertAsync.
    /// </summary>
    Task<TEntity> InsertAsync(TEntity entity);
}

public interface IRepository<TEntity, TKey> : IRepository<TEntity>
    where TEntity : class
{
}
