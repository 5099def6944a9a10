/*
 * A repository of Articles keyed by Guid; it adds no members of its own.
 */
using System;
using QuaviNia.XTime.CMS.Article;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Personage.Article;

public interface IArticlesRepository : IRepository<Articles, Guid>
{
}
