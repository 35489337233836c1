using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Site;

/// <summary>
/// Row of the Tags table.
/// </summary>
public class Tags : Entity<Guid>
{
}
