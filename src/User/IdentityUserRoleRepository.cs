/*
 * Repository for IdentityUserRole over the site database context. No key type is passed to the
 * base class, so it offers no single-id lookup or delete.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.Module;
using Volo.Abp.Data;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Site.EntityFrameworkCore;
using Volo.Abp.Identity;

namespace QuaviNia.XTime.Site.User;

public class IdentityUserRoleRepository : EfCoreRepository<ISiteDbContext, IdentityUserRole>, IIdentityUserRoleRepository
{
    public IdentityUserRoleRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Fetches the context-bound queryable first, then applies IncludeDetails, which returns it as
    /// it is.
    /// </summary>
    public override async Task<IQueryable<IdentityUserRole>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
