/*
 * Maps the site Categories entity to the SiteCategories table, keyed by Id. It first throws
 * ArgumentNullException for a null builder.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.EntityFrameworkCore.Modeling;
using QuaviNia.XTime.Site.Site;

namespace QuaviNia.XTime.Site.EntityFrameworkCore;

public static class SiteDbContextModelCreatingExtensions
{
    public static void ConfigureSite(this ModelBuilder builder)
    {
        Check.NotNull(builder, nameof(builder));

        builder.Entity<Categories>(b =>
        {
            b.ToTable("SiteCategories");
            b.ConfigureByConvention();
            b.HasKey(e => e.Id);
        });
    }
}
