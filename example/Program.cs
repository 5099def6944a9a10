/*
 * Seeds a SQLite database with one linked set of personage, site and CMS rows, then prints the
 * rows of eleven repositories as JSON. It puts EF Core options for PersonageDbContext into the
 * container and starts the module graph from PersonageEntityFrameworkCoreModule. It then creates
 * the schema and resolves every repository from one scope, first to insert rows and then to list
 * them.
 */
using System;
using System.Collections;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.Personage.Article;
using QuaviNia.XTime.Personage.EntityFrameworkCore;
using QuaviNia.XTime.Personage.Person;
using QuaviNia.XTime.Personage.Site;
using Volo.Abp.Modularity;

var services = new ServiceCollection();
// The database file is the first command-line argument, or personage.db in the working directory
// when none is given.
services.AddSingleton(new DbContextOptionsBuilder<PersonageDbContext>()
    .UseSqlite($"Data Source={(args.Length > 0 ? args[0] : "personage.db")}")
    .Options);
// Runs ConfigureServices of the startup module, after running it first for each module it names
// through [DependsOn].
services.AddApplication<PersonageEntityFrameworkCoreModule>();

using var provider = services.BuildServiceProvider();
// Both usings dispose at the end of the program in reverse order, so the scope is disposed before
// the provider.
using var scope = provider.CreateScope();
var repositories = scope.ServiceProvider;
// EnsureCreated builds the tables from the model only when the database does not exist. It leaves
// an existing database untouched, even when its schema differs, and applies no migrations.
repositories.GetRequiredService<PersonageDbContext>().Database.EnsureCreated();

// The ids are made up front so that the link rows below can carry the ids of the rows they join.
var personageId = Guid.NewGuid();
var specialityId = Guid.NewGuid();
var categoryId = Guid.NewGuid();
var articleId = Guid.NewGuid();

// Every id is new on each run, so a second run against the same file adds another full set of rows
// beside the first.
await repositories.GetRequiredService<IPersonagesRepository>().InsertAsync(new Personages { Id = personageId });
await repositories.GetRequiredService<ISpecialitiesRepository>().InsertAsync(new Specialities { Id = specialityId });
await repositories.GetRequiredService<IPersonageSpecialitiesRepository>().InsertAsync(
    new PersonageSpecialities { PersonageId = personageId, SpecialityId = specialityId });
await repositories.GetRequiredService<IPersonageCategoriesRepository>().InsertAsync(
    new PersonageCategories { PersonageId = personageId, CategoryId = categoryId });
await repositories.GetRequiredService<IPersonageArticlesRepository>().InsertAsync(
    new PersonageArticles { PersonageId = personageId, ArticleId = articleId });
await repositories.GetRequiredService<IPersonageInfosRepository>().InsertAsync(new PersonageInfos { PersonageId = personageId });
await repositories.GetRequiredService<IPersonageTopDetailsRepository>().InsertAsync(new PersonageTopDetails { PersonageId = personageId });
await repositories.GetRequiredService<ICategoriesRepository>().InsertAsync(new QuaviNia.XTime.Site.Site.Categories { Id = categoryId });
await repositories.GetRequiredService<IArticlesRepository>().InsertAsync(new Articles { Id = articleId });
await repositories.GetRequiredService<IArticleCategoriesRepository>().InsertAsync(
    new ArticleCategories { ArticleId = articleId, CategoryId = categoryId });
// The tag id points at no row written here.
await repositories.GetRequiredService<IArticleTagsRepository>().InsertAsync(
    new ArticleTags { ArticleId = articleId, TagId = Guid.NewGuid() });

Print("Specialities", await repositories.GetRequiredService<ISpecialitiesRepository>().GetListAsync());
Print("Personages", await repositories.GetRequiredService<IPersonagesRepository>().GetListAsync());
// With includeDetails: true, the list comes from the repository's WithDetailsAsync query rather
// than the plain set.
Print("PersonageInfos", await repositories.GetRequiredService<IPersonageInfosRepository>().GetListAsync(includeDetails: true));
Print("PersonageSpecialities", await repositories.GetRequiredService<IPersonageSpecialitiesRepository>().GetListAsync(includeDetails: true));
Print("PersonageCategories", await repositories.GetRequiredService<IPersonageCategoriesRepository>().GetListAsync(includeDetails: true));
Print("PersonageArticles", await repositories.GetRequiredService<IPersonageArticlesRepository>().GetListAsync(includeDetails: true));
Print("PersonageTopDetails", await repositories.GetRequiredService<IPersonageTopDetailsRepository>().GetListAsync(includeDetails: true));
Print("SiteCategories", await repositories.GetRequiredService<ICategoriesRepository>().GetListAsync());
Print("CMSArticles", await repositories.GetRequiredService<IArticlesRepository>().GetListAsync());
Print("CMSArticleCategories", await repositories.GetRequiredService<IArticleCategoriesRepository>().GetListAsync());
Print("CMSArticleTags", await repositories.GetRequiredService<IArticleTagsRepository>().GetListAsync());

// IEnumerable is non-generic so that any List<T> fits. Serialize takes the row as object and
// writes its runtime type, so a Personages row prints as {"Id":"..."}.
static void Print(string name, IEnumerable rows)
{
    Console.WriteLine(name);
    foreach (var row in rows)
    {
        Console.WriteLine("  " + JsonSerializer.Serialize(row));
    }
}
