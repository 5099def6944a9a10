/*
 * Throws ArgumentNullException for a null builder and otherwise maps no entities.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp;

namespace QuaviNia.XTime.Module.EntityFrameworkCore;

public static class ModuleDbContextModelCreatingExtensions
{
    public static void ConfigureModule(this ModelBuilder builder)
    {
        Check.NotNull(builder, nameof(builder));
    }
}
