// Stand-in for the Volo.Abp.Identity.Domain package, which the NuGet registry here does not
// serve: the user and user-role entities, holding only their keys.
using System;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Identity;

public class IdentityUser : Entity<Guid>
{
}

public class IdentityUserRole : Entity
{
    public Guid UserId { get; set; }

    public Guid RoleId { get; set; }
}
