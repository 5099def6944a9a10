// Stand-in for the ABP Framework's Volo.Abp.EntityFrameworkCore.Modeling.
// ABP maps its conventional properties here (audit fields, concurrency stamp and the like);
// the entities of this project have none of them, so it maps nothing.
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Volo.Abp.EntityFrameworkCore.Modeling;

public static class AbpEntityTypeBuilderExtensions
{
    public static void ConfigureByConvention(this EntityTypeBuilder b)
    {
        Check.NotNull(b, nameof(b));
    }
}
