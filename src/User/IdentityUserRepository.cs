/*
 * Repository for the framework identity user type, keyed by Guid, working against the site
 * database context. Detail queries come from the base queryable plus the local IncludeDetails.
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

/// <summary>
/// Naming Volo.Abp.Identity.IdentityUser in full ties the repository and the IncludeDetails
/// overload to the same framework entity.
/// </summary>
public class IdentityUserRepository: EfCoreRepository<ISiteDbContext, Volo.Abp.Identity.IdentityUser, Guid>, IIdentityUserRepository
{
    public IdentityUserRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Awaits GetQueryableAsync and passes the result to IncludeDetails, returning the deferred
    /// query.
    /// </summary>
    public override async Task<IQueryable<Volo.Abp.Identity.IdentityUser>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
