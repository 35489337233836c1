using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Site;

/// <summary>
/// Row of the Channels table.
/// </summary>
public class Channels : Entity<Guid>
{
}
