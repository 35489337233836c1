using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.User;

/// <summary>
/// Row of the UserRelationships table.
/// </summary>
public class UserRelationships : Entity<Guid>
{
}
