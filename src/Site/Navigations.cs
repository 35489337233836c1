using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Site;

/// <summary>
/// Row of the Navigations table.
/// </summary>
public class Navigations : Entity<Guid>
{
}
