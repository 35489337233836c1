using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Common;

/// <summary>
/// Row of the Regions table.
/// </summary>
public class Regions : Entity<Guid>
{
}
