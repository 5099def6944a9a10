/*
 * EF Core context for the personage data, reading its connection string under the name Personage.
 * It exposes sets for specialities, personages, their info, speciality, category and article
 * links, and top details. Model building runs the ABP base setup, then this module's entity
 * mappings, then the site, module, identity and CMS mappings, so their mappings become part of
 * this same model. Repositories reach it through IPersonageDbContext.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Module.EntityFrameworkCore;
using QuaviNia.XTime.Personage.Article;
using QuaviNia.XTime.Personage.Person;
using QuaviNia.XTime.Site;
using QuaviNia.XTime.Site.EntityFrameworkCore;
using Volo.Abp.Identity.EntityFrameworkCore;
using QuaviNia.XTime.CMS.EntityFrameworkCore;

namespace QuaviNia.XTime.Personage.EntityFrameworkCore;

/// <summary>
/// ABP resolves the connection string named Personage for this context and falls back to the
/// default connection string when no such entry exists.
/// </summary>
[ConnectionStringName("Personage")]
public class PersonageDbContext : AbpDbContext<PersonageDbContext>, IPersonageDbContext
{
    public DbSet<Specialities> Specialities { get; set; }
    public DbSet<Personages> Personages { get; set; }
    public DbSet<PersonageInfos> PersonageInfos { get; set; }
    public DbSet<PersonageSpecialities> PersonageSpecialities { get; set; }
    public DbSet<PersonageCategories> PersonageCategories { get; set; }
    /// <summary>
    /// The property name Articles differs from the entity type PersonageArticles; the table name is
    /// set in ConfigurePersonage, not taken from this name.
    /// </summary>
    public DbSet<PersonageArticles> Articles { get; set; }
    public DbSet<PersonageTopDetails> PersonageTopDetails { get; set; }

    public PersonageDbContext(DbContextOptions<PersonageDbContext> options)
        : base(options)
    {

    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // Base setup runs first so ABP's own model conventions are in place before the entity
        // mappings below.
        base.OnModelCreating(builder);

        // Maps this module's entities (table names, keys, comments) before the other modules'
        // mappings are added.
        builder.ConfigurePersonage();

        /* Include modules to your migration db context */

        builder.ConfigureSite();
        // ConfigureModule, ConfigureIdentity and ConfigureCMS each add another module's mappings
        // to the same model builder.
        builder.ConfigureModule();
        builder.ConfigureIdentity();
        builder.ConfigureCMS();
    }
}
