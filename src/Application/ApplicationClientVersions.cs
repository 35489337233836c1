using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Application;

/// <summary>
/// Row of the ApplicationClientVersions table.
/// </summary>
public class ApplicationClientVersions : Entity<Guid>
{
}
