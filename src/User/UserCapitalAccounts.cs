using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.User;

/// <summary>
/// Row of the UserCapitalAccounts table.
/// </summary>
public class UserCapitalAccounts : Entity
{
    public Guid UserId { get; set; }
}
