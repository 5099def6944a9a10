// Stand-in for the ABP Framework's Identity module (Volo.Abp.Identity.EntityFrameworkCore).
// The Identity tables are that module's own and are not mapped here.
using Microsoft.EntityFrameworkCore;

namespace Volo.Abp.Identity.EntityFrameworkCore;

public static class IdentityDbContextModelBuilderExtensions
{
    public static void ConfigureIdentity(this ModelBuilder builder)
    {
        Check.NotNull(builder, nameof(builder));
    }
}
