using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.User;

/// <summary>
/// Row of the UserCapitalLogs table.
/// </summary>
public class UserCapitalLogs : Entity<Guid>
{
}
