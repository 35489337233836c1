using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Site;

/// <summary>
/// Row of the Sites table.
/// </summary>
public class Sites : Entity<Guid>
{
}
