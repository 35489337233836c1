using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Common;

/// <summary>
/// Row of the LogisticsCompanies table.
/// </summary>
public class LogisticsCompanies : Entity<Guid>
{
}
