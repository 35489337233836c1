using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Application;

/// <summary>
/// Row of the ApplicationClientAgreements table.
/// </summary>
public class ApplicationClientAgreements : Entity<Guid>
{
}
