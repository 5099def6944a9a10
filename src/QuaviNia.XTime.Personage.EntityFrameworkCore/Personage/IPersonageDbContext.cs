/*
 * Declares the EF Core context contract for the Personage database, grouping person data and
 * article data as DbSets. The ConnectionStringName attribute lets ABP use the connection string
 * named Personage for any context that implements it.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Personage.Article;
using QuaviNia.XTime.Personage.Person;

namespace QuaviNia.XTime.Personage.EntityFrameworkCore
{
    [ConnectionStringName("Personage")]
    public interface IPersonageDbContext :IEfCoreDbContext
    {
        #region 人物

        /// <summary>
        /// 人物专长
        /// </summary>
        DbSet<Specialities> Specialities { get; set; }

        DbSet<Personages> Personages { get; set; }

        DbSet<PersonageInfos> PersonageInfos { get; set; }
        DbSet<PersonageSpecialities> PersonageSpecialities { get; set; }

        DbSet<PersonageCategories> PersonageCategories { get; set; }
        #endregion

        #region 文章

        /// <summary>
        /// Named Articles but typed PersonageArticles, the entity PersonageArticlesRepository works
        /// on.
        /// </summary>
        DbSet<PersonageArticles> Articles { get; set; }

        #endregion


        DbSet<PersonageTopDetails> PersonageTopDetails { get; set; }
    }
}
