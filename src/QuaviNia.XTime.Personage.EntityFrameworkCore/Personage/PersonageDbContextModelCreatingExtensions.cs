/*
 * Builds the EF Core mappings for the personage entities on a ModelBuilder passed in from the
 * context's OnModelCreating. Each entity gets a table named from
 * PersonageDbProperties.DbTablePrefix plus a fixed suffix, in the schema
 * PersonageDbProperties.DbSchema, and ABP's ConfigureByConvention for its standard base-class
 * properties. Specialities have an Id key set here and personages take theirs from convention;
 * info and top-detail rows are keyed by PersonageId alone, so each personage has at most one of
 * each, while the speciality, category and article link tables pair PersonageId with the other id
 * so a link is stored once. Four tables also carry a database comment.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.EntityFrameworkCore.Modeling;
using QuaviNia.XTime.Personage.Article;
using QuaviNia.XTime.Personage.Person;

namespace QuaviNia.XTime.Personage.EntityFrameworkCore;

public static class PersonageDbContextModelCreatingExtensions
{
    public static void ConfigurePersonage(this ModelBuilder builder)
    {
        // Fails fast with ArgumentNullException when no builder is given, before any entity is
        // touched.
        Check.NotNull(builder, nameof(builder));
        
        builder.Entity<Specialities>(b =>
        {
            // The third argument attaches a database-level table comment; it does not change the
            // table name or schema.
            b.ToTable(PersonageDbProperties.DbTablePrefix + "Specialities", PersonageDbProperties.DbSchema, table => 
            { 
                table.HasComment("特长"); 
            }); 

            // The key is set explicitly here, while Personages below leaves its key to convention.
            b.HasKey(b => b.Id);
            
            b.ConfigureByConvention();
        });

        builder.Entity<Personages>(b =>
        {
            b.ToTable(PersonageDbProperties.DbTablePrefix + "Personages", PersonageDbProperties.DbSchema, table => { table.HasComment("人物"); });
            // No HasKey call, so the key is left to EF Core and ABP conventions.
            b.ConfigureByConvention();
        });

        builder.Entity<PersonageInfos>(b =>
        {
            b.ToTable(PersonageDbProperties.DbTablePrefix + "PersonageInfos", PersonageDbProperties.DbSchema, table =>
            {
                table.HasComment("人物详细信息");
            });
            b.ConfigureByConvention();
            // Keying on PersonageId alone makes this a one-to-one companion of a personage: a
            // second row for the same PersonageId violates the key.
            b.HasKey(e => new
            {
                e.PersonageId
            });

        });

        builder.Entity<PersonageSpecialities>(b =>
        {
            b.ToTable(PersonageDbProperties.DbTablePrefix + "PersonageSpecialities", PersonageDbProperties.DbSchema, table =>
            {
                table.HasComment("人物特长");
            });
            b.ConfigureByConvention();
            // Composite key: a personage can hold many specialities, but each
            // PersonageId/SpecialityId pair can be stored only once.
            b.HasKey(e => new { e.PersonageId, e.SpecialityId });
        });

        builder.Entity<PersonageCategories>(b =>
        {
            // Unlike the four tables above, this one gets no database comment.
            b.ToTable(PersonageDbProperties.DbTablePrefix + "PersonageCategories", PersonageDbProperties.DbSchema);
            b.ConfigureByConvention();
            b.HasKey(e => new { e.PersonageId, e.CategoryId });
        });

        builder.Entity<PersonageArticles>(b =>
        {
            // The table is the prefix plus Articles, matching the DbSet name rather than the
            // entity type name PersonageArticles.
            b.ToTable(PersonageDbProperties.DbTablePrefix + "Articles", PersonageDbProperties.DbSchema);
            b.ConfigureByConvention();
            // Each PersonageId/ArticleId link can exist only once.
            b.HasKey(e => new { e.PersonageId, e.ArticleId});
        });


        builder.Entity<PersonageTopDetails>(b =>
        {
            b.ToTable(PersonageDbProperties.DbTablePrefix + "PersonageTopDetails", PersonageDbProperties.DbSchema);
            b.ConfigureByConvention();
            // As with PersonageInfos, there is at most one row per personage.
            b.HasKey(e => new {e.PersonageId });
        });
    }
}
