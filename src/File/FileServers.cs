using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.File;

/// <summary>
/// Row of the FileServers table.
/// </summary>
public class FileServers : Entity<Guid>
{
}
