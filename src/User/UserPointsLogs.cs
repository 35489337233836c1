using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.User;

/// <summary>
/// Row of the UserPointsLogs table.
/// </summary>
public class UserPointsLogs : Entity<Guid>
{
}
