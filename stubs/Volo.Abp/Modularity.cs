// Stand-in for the ABP Framework's module system (Volo.Abp.Modularity, Volo.Abp.Core):
// modules, their [DependsOn] order and the AddApplication start, over Microsoft.Extensions.DependencyInjection.
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.Modularity;

public abstract class AbpModule
{
    public virtual void ConfigureServices(ServiceConfigurationContext context)
    {
    }
}

public class ServiceConfigurationContext
{
    public IServiceCollection Services { get; }

    public ServiceConfigurationContext(IServiceCollection services)
    {
        Services = services;
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class DependsOnAttribute : Attribute
{
    public Type[] DependedTypes { get; }

    public DependsOnAttribute(params Type[] dependedTypes)
    {
        DependedTypes = dependedTypes;
    }
}

public static class AbpApplicationServiceCollectionExtensions
{
    /// <summary>
    /// Returns the collection after calling only ConfigureServices, dependencies first. ABP's
    /// AddApplication returns an application object and also runs each module's
    /// PreConfigureServices and PostConfigureServices.
    /// </summary>
    public static IServiceCollection AddApplication<TStartupModule>(this IServiceCollection services)
        where TStartupModule : AbpModule
    {
        ConfigureModule(typeof(TStartupModule), new ServiceConfigurationContext(services), new HashSet<Type>());
        return services;
    }

    private static void ConfigureModule(Type moduleType, ServiceConfigurationContext context, HashSet<Type> configured)
    {
        if (!configured.Add(moduleType))
        {
            return;
        }

        foreach (var dependsOn in moduleType.GetCustomAttributes<DependsOnAttribute>())
        {
            foreach (var dependedType in dependsOn.DependedTypes)
            {
                ConfigureModule(dependedType, context, configured);
            }
        }

        ((AbpModule)Activator.CreateInstance(moduleType)).ConfigureServices(context);
    }
}
