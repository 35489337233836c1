using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Application;

/// <summary>
/// Row of the ApplicationClients table.
/// </summary>
public class ApplicationClients : Entity<Guid>
{
}
