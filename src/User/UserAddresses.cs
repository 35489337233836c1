using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.User;

/// <summary>
/// Row of the UserAddresses table.
/// </summary>
public class UserAddresses : Entity<Guid>
{
}
