using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.User;

/// <summary>
/// Row of the UserLoginProviders table.
/// </summary>
public class UserLoginProviders : Entity<Guid>
{
}
