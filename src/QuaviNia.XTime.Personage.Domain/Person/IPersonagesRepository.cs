using System;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Personage.Person;

/// <summary>
/// A repository of Personages keyed by Guid; it adds no members of its own.
/// </summary>
public interface IPersonagesRepository : IRepository<Personages, Guid>
{
}
