/*
 * An ABP module that registers no services and declares no dependencies.
 */
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Site.EntityFrameworkCore;

public class SiteEntityFrameworkCoreModule : AbpModule
{
}
