using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.User;

/// <summary>
/// Row of the UserTags table.
/// </summary>
public class UserTags : Entity
{
    public Guid UserId { get; set; }
    public Guid TagId { get; set; }
}
