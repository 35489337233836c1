using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Application;

/// <summary>
/// Row of the Applications table.
/// </summary>
public class Applications : Entity<Guid>
{
}
