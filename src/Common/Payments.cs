using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Common;

/// <summary>
/// Row of the Payments table.
/// </summary>
public class Payments : Entity<Guid>
{
}
