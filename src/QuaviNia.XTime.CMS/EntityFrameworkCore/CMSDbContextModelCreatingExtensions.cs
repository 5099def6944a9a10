/*
 * Maps the three CMS entities to their tables. CMSArticles is keyed by Id, and the two link tables
 * are keyed on the (ArticleId, CategoryId) and (ArticleId, TagId) pairs, so saving the same pair
 * twice fails.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.EntityFrameworkCore.Modeling;
using QuaviNia.XTime.CMS.Article;

namespace QuaviNia.XTime.CMS.EntityFrameworkCore;

public static class CMSDbContextModelCreatingExtensions
{
    public static void ConfigureCMS(this ModelBuilder builder)
    {
        // A null builder throws ArgumentNullException before any entity is mapped.
        Check.NotNull(builder, nameof(builder));

        builder.Entity<Articles>(b =>
        {
            b.ToTable("CMSArticles");
            b.ConfigureByConvention();
            b.HasKey(e => e.Id);
        });

        builder.Entity<ArticleCategories>(b =>
        {
            b.ToTable("CMSArticleCategories");
            b.ConfigureByConvention();
            b.HasKey(e => new { e.ArticleId, e.CategoryId });
        });

        builder.Entity<ArticleTags>(b =>
        {
            b.ToTable("CMSArticleTags");
            b.ConfigureByConvention();
            b.HasKey(e => new { e.ArticleId, e.TagId });
        });
    }
}
