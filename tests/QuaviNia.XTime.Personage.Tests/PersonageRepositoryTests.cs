/*
 * xUnit tests that store rows through each repository and read them back from an in-memory SQLite
 * database. xUnit builds a new instance for each test, so each test gets its own connection, its
 * own container and an empty database. The constructor opens the connection, registers options
 * bound to it, starts the module graph and creates the schema; Dispose releases everything. Each
 * insert and each list resolves its repository from a fresh DI scope.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.Personage.Article;
using QuaviNia.XTime.Personage.EntityFrameworkCore;
using QuaviNia.XTime.Personage.Person;
using QuaviNia.XTime.Personage.Site;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Modularity;
using Xunit;

namespace QuaviNia.XTime.Personage.Tests;

public class PersonageRepositoryTests : IDisposable
{
    /// <summary>
    /// An in-memory SQLite database exists only while a connection to it stays open, and each
    /// connection gets a separate database.
    /// </summary>
    private readonly SqliteConnection _connection = new("Data Source=:memory:");
    private readonly ServiceProvider _services;

    public PersonageRepositoryTests()
    {
        // The connection is opened before the schema is built and stays open until Dispose;
        // closing it earlier would drop the database along with its tables.
        _connection.Open();
        var services = new ServiceCollection();
        // Passing the open connection rather than a connection string makes every context use this
        // one in-memory database.
        services.AddSingleton(new DbContextOptionsBuilder<PersonageDbContext>().UseSqlite(_connection).Options);
        services.AddApplication<PersonageEntityFrameworkCoreModule>();
        _services = services.BuildServiceProvider();
        // This scope ends with the constructor, but the tables remain, because they live on the
        // connection, not in the context.
        using var scope = _services.CreateScope();
        scope.ServiceProvider.GetRequiredService<PersonageDbContext>().Database.EnsureCreated();
    }

    public void Dispose()
    {
        // The container is disposed first, then the connection that holds the database.
        _services.Dispose();
        _connection.Dispose();
    }

    /// <summary>
    /// The constraint to IRepository&lt;TEntity&gt; lets the interface's InsertAsync be called
    /// whatever class the container resolves TRepository to.
    /// </summary>
    private async Task InsertAsync<TRepository, TEntity>(TEntity entity)
        where TRepository : IRepository<TEntity>
        where TEntity : class
    {
        using var scope = _services.CreateScope();
        await scope.ServiceProvider.GetRequiredService<TRepository>().InsertAsync(entity);
    }

    /// <summary>
    /// Inserts in one scope and lists in a second. The list is the whole table, so the tests'
    /// Assert.Single checks rely on each test starting with empty tables.
    /// </summary>
    private async Task<List<TEntity>> StoreAndListAsync<TRepository, TEntity>(TEntity entity, bool includeDetails = false)
        where TRepository : IRepository<TEntity>
        where TEntity : class
    {
        await InsertAsync<TRepository, TEntity>(entity);
        using var scope = _services.CreateScope();
        return await scope.ServiceProvider.GetRequiredService<TRepository>().GetListAsync(includeDetails);
    }

    [Fact]
    public async Task Stores_and_lists_personages_and_specialities()
    {
        var personageId = Guid.NewGuid();
        var specialityId = Guid.NewGuid();

        // Assert.Single fails on zero rows or on more than one row, and otherwise returns the
        // single row for the Equal check.
        var personages = await StoreAndListAsync<IPersonagesRepository, Personages>(new Personages { Id = personageId });
        var specialities = await StoreAndListAsync<ISpecialitiesRepository, Specialities>(new Specialities { Id = specialityId });

        Assert.Equal(personageId, Assert.Single(personages).Id);
        Assert.Equal(specialityId, Assert.Single(specialities).Id);
    }

    [Fact]
    public async Task Stores_and_lists_a_personages_details()
    {
        var personageId = Guid.NewGuid();
        // The same otherId stands for a speciality, a category and an article, each in a different
        // table.
        var otherId = Guid.NewGuid();

        // includeDetails: true makes the list come from WithDetailsAsync.
        var infos = await StoreAndListAsync<IPersonageInfosRepository, PersonageInfos>(
            new PersonageInfos { PersonageId = personageId }, includeDetails: true);
        var specialities = await StoreAndListAsync<IPersonageSpecialitiesRepository, PersonageSpecialities>(
            new PersonageSpecialities { PersonageId = personageId, SpecialityId = otherId }, includeDetails: true);
        var categories = await StoreAndListAsync<IPersonageCategoriesRepository, PersonageCategories>(
            new PersonageCategories { PersonageId = personageId, CategoryId = otherId }, includeDetails: true);
        var articles = await StoreAndListAsync<IPersonageArticlesRepository, PersonageArticles>(
            new PersonageArticles { PersonageId = personageId, ArticleId = otherId }, includeDetails: true);
        var topDetails = await StoreAndListAsync<IPersonageTopDetailsRepository, PersonageTopDetails>(
            new PersonageTopDetails { PersonageId = personageId }, includeDetails: true);

        Assert.Equal(personageId, Assert.Single(infos).PersonageId);
        Assert.Equal(otherId, Assert.Single(specialities).SpecialityId);
        Assert.Equal(otherId, Assert.Single(categories).CategoryId);
        Assert.Equal(otherId, Assert.Single(articles).ArticleId);
        Assert.Equal(personageId, Assert.Single(topDetails).PersonageId);
    }

    [Fact]
    public async Task Stores_and_lists_site_categories_and_cms_articles()
    {
        var categoryId = Guid.NewGuid();
        var articleId = Guid.NewGuid();
        var tagId = Guid.NewGuid();

        // Categories is named in full because its namespace is not imported here.
        var categories = await StoreAndListAsync<ICategoriesRepository, QuaviNia.XTime.Site.Site.Categories>(
            new QuaviNia.XTime.Site.Site.Categories { Id = categoryId });
        var articles = await StoreAndListAsync<IArticlesRepository, Articles>(new Articles { Id = articleId });
        var articleCategories = await StoreAndListAsync<IArticleCategoriesRepository, ArticleCategories>(
            new ArticleCategories { ArticleId = articleId, CategoryId = categoryId });
        var articleTags = await StoreAndListAsync<IArticleTagsRepository, ArticleTags>(
            new ArticleTags { ArticleId = articleId, TagId = tagId });

        Assert.Equal(categoryId, Assert.Single(categories).Id);
        Assert.Equal(articleId, Assert.Single(articles).Id);
        Assert.Equal(categoryId, Assert.Single(articleCategories).CategoryId);
        Assert.Equal(tagId, Assert.Single(articleTags).TagId);
    }

    [Fact]
    public async Task Refuses_the_same_personage_and_speciality_twice()
    {
        var personageId = Guid.NewGuid();
        var specialityId = Guid.NewGuid();
        // Two rows share the personage id with different specialities and are both accepted, so
        // uniqueness applies to the pair, not to the personage alone.
        await InsertAsync<IPersonageSpecialitiesRepository, PersonageSpecialities>(
            new PersonageSpecialities { PersonageId = personageId, SpecialityId = specialityId });
        await InsertAsync<IPersonageSpecialitiesRepository, PersonageSpecialities>(
            new PersonageSpecialities { PersonageId = personageId, SpecialityId = Guid.NewGuid() });

        // The third insert repeats the first pair. Because InsertAsync saves straight away, the
        // DbUpdateException from SaveChanges comes out of this call.
        await Assert.ThrowsAsync<DbUpdateException>(() => InsertAsync<IPersonageSpecialitiesRepository, PersonageSpecialities>(
            new PersonageSpecialities { PersonageId = personageId, SpecialityId = specialityId }));
    }

    [Fact]
    public void ConfigurePersonage_refuses_a_null_builder()
    {
        // The cast gives null the static type ModelBuilder so that the ConfigurePersonage
        // extension binds. Calling an extension method on null passes null in rather than failing
        // at the call itself.
        Assert.Throws<ArgumentNullException>(() => ((ModelBuilder)null).ConfigurePersonage());
    }
}
