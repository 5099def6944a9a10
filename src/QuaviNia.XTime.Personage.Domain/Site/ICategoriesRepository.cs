/*
 * A repository of site Categories keyed by Guid; it adds no members of its own.
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Personage.Site;

public interface ICategoriesRepository : IRepository<QuaviNia.XTime.Site.Site.Categories, Guid>
{
}
