using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Common;

/// <summary>
/// Row of the MysteryCodes table.
/// </summary>
public class MysteryCodes : Entity<Guid>
{
}
