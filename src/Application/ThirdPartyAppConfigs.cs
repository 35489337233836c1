using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Application;

/// <summary>
/// Row of the ThirdPartyAppConfigs table.
/// </summary>
public class ThirdPartyAppConfigs : Entity<Guid>
{
}
