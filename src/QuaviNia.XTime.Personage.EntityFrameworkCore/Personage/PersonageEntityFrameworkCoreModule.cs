/*
 * ABP module that wires the personage EF Core layer into dependency injection. Its DependsOn list
 * makes the domain module, ABP's EF Core module and the site and CMS EF Core modules configure
 * before it. ConfigureServices registers PersonageDbContext and binds each entity to a repository
 * class, so injecting a repository for one of these entities yields the class listed here,
 * including for the site category and the CMS article, tag and article-category entities that
 * belong to other modules.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.CMS.EntityFrameworkCore;
using QuaviNia.XTime.Personage.Article;
using QuaviNia.XTime.Personage.Person;
using QuaviNia.XTime.Personage.Site;
using QuaviNia.XTime.Site.EntityFrameworkCore;

namespace QuaviNia.XTime.Personage.EntityFrameworkCore;

[DependsOn(
    typeof(PersonageDomainModule),
    typeof(AbpEntityFrameworkCoreModule),
    typeof(QuaviNia.XTime.Site.EntityFrameworkCore.SiteEntityFrameworkCoreModule),
    typeof(QuaviNia.XTime.CMS.EntityFrameworkCore.CMSEntityFrameworkCoreModule)

)]
public class PersonageEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // AddAbpDbContext registers the context with ABP's repository infrastructure; each
        // AddRepository call inside sets the repository class used for that entity in place of the
        // default generic one.
        context.Services.AddAbpDbContext<PersonageDbContext>(options =>
        {
            options.AddRepository<Specialities, SpecialitiesRepository>();
            options.AddRepository<Personages, PersonagesRepository>();
            options.AddRepository<PersonageInfos, PersonageInfosRepository>();
            options.AddRepository<PersonageSpecialities, PersonageSpecialitiesRepository>();
            options.AddRepository<PersonageCategories, PersonageCategoriesRepository>();
            options.AddRepository<PersonageArticles, PersonageArticlesRepository>();
            options.AddRepository<PersonageTopDetails, PersonageTopDetailsRepository>();
            // The site Categories type is written fully qualified and mapped to the
            // CategoriesRepository in the Personage.Site namespace, which works on
            // IPersonageDbContext.
            options.AddRepository<QuaviNia.XTime.Site.Site.Categories, CategoriesRepository>();
            // These CMS article entities are also given repositories as part of this context's
            // registration.
            options.AddRepository<Articles, ArticlesRepository>();
            options.AddRepository<ArticleCategories, ArticleCategoriesRepository>();
            options.AddRepository<ArticleTags, ArticleTagsRepository>();
        });
    }

}
