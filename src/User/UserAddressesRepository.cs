/*
 * Stores and reads UserAddresses entities, keyed by Guid, through the site database context.
 * Detail queries are the base queryable passed through IncludeDetails.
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
using Guids;

namespace QuaviNia.XTime.Site.User;

public class UserAddressesRepository : EfCoreRepository<ISiteDbContext, UserAddresses, Guid>, IUserAddressesRepository
{
    public UserAddressesRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Awaits the base queryable and returns it through IncludeDetails without executing it, so
    /// callers can still filter before it runs.
    /// </summary>
    public override async Task<IQueryable<UserAddresses>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
