// Stand-in for the Volo.Abp.Identity.EntityFrameworkCore package, which the NuGet registry here
// does not serve: maps the user and user-role entities to their tables.
using Microsoft.EntityFrameworkCore;

namespace Volo.Abp.Identity.EntityFrameworkCore;

public static class IdentityDbContextModelBuilderExtensions
{
    public static void ConfigureIdentity(this ModelBuilder builder)
    {
        builder.Entity<IdentityUser>().ToTable("AbpUsers");
        builder.Entity<IdentityUserRole>().ToTable("AbpUserRoles").HasKey(x => new { x.UserId, x.RoleId });
    }
}
