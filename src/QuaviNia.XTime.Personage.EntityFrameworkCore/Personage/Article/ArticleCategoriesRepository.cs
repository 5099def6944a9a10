/*
 * Exposes ArticleCategories through ABP's generic EF Core repository on the Personage context,
 * adding no queries of its own.
 */
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.CMS.Article;
using QuaviNia.XTime.Personage.EntityFrameworkCore;

namespace QuaviNia.XTime.Personage.Article
{
    public class ArticleCategoriesRepository : EfCoreRepository<IPersonageDbContext, ArticleCategories>, IArticleCategoriesRepository
    {
        /// <summary>
        /// The provider goes to the base class, which obtains the IPersonageDbContext from it.
        /// </summary>
        public ArticleCategoriesRepository(IDbContextProvider<IPersonageDbContext>dbContextProvider) : base(dbContextProvider)
        {

        }
    }
}
