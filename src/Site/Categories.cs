using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Site;

/// <summary>
/// Row of the Categories table.
/// </summary>
public class Categories : Entity<Guid>
{
}
