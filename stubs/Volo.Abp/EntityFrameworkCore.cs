// Stand-in for the ABP Framework's EF Core integration (Volo.Abp.EntityFrameworkCore):
// the DbContext base, the DbContext provider, its module and AddAbpDbContext, over EF Core and Microsoft.Extensions.DependencyInjection.
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.EntityFrameworkCore;

public interface IEfCoreDbContext
{
    DbSet<TEntity> Set<TEntity>() where TEntity : class;

    Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);
}

public abstract class AbpDbContext<TDbContext> : DbContext, IEfCoreDbContext
    where TDbContext : DbContext
{
    protected AbpDbContext(DbContextOptions<TDbContext> options)
        : base(options)
    {
    }
}

public interface IDbContextProvider<TDbContext>
    where TDbContext : IEfCoreDbContext
{
    Task<TDbContext> GetDbContextAsync();
}

/// <summary>
/// Hands back the context resolved with it from the container, unlike ABP's provider, which takes
/// the context from the current unit of work.
/// </summary>
public class ScopedDbContextProvider<TDbContext> : IDbContextProvider<TDbContext>
    where TDbContext : IEfCoreDbContext
{
    private readonly TDbContext _dbContext;

    public ScopedDbContextProvider(TDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public Task<TDbContext> GetDbContextAsync()
    {
        return Task.FromResult(_dbContext);
    }
}

public class AbpEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddTransient(typeof(IDbContextProvider<>), typeof(ScopedDbContextProvider<>));
    }
}

public class AbpDbContextRegistrationOptions
{
    private readonly IServiceCollection _services;

    public AbpDbContextRegistrationOptions(IServiceCollection services)
    {
        _services = services;
    }

    public AbpDbContextRegistrationOptions AddRepository<TEntity, TRepository>()
        where TEntity : class
    {
        foreach (var repositoryInterface in typeof(TRepository).GetInterfaces())
        {
            _services.AddTransient(repositoryInterface, typeof(TRepository));
        }

        return this;
    }
}

public static class AbpEfCoreServiceCollectionExtensions
{
    public static IServiceCollection AddAbpDbContext<TDbContext>(
        this IServiceCollection services,
        Action<AbpDbContextRegistrationOptions> optionsBuilder)
        where TDbContext : AbpDbContext<TDbContext>
    {
        // The context is built from whatever DbContextOptions<TDbContext> the container holds; ABP
        // builds those options itself from its configured connection string.
        services.AddScoped<TDbContext>();
        foreach (var dbContextInterface in typeof(TDbContext).GetInterfaces().Where(typeof(IEfCoreDbContext).IsAssignableFrom))
        {
            services.AddScoped(dbContextInterface, serviceProvider => serviceProvider.GetRequiredService<TDbContext>());
        }

        optionsBuilder(new AbpDbContextRegistrationOptions(services));
        return services;
    }
}
