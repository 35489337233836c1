using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.User;

/// <summary>
/// Row of the UserPointsAccounts table.
/// </summary>
public class UserPointsAccounts : Entity
{
    public Guid UserId { get; set; }
}
