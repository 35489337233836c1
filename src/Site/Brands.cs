using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Site;

/// <summary>
/// Row of the Brands table.
/// </summary>
public class Brands : Entity<Guid>
{
}
