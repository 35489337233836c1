/*
 * Repository for UserLoginProviders, keyed by Guid, using the site database context provider.
 * Detail queries are the base queryable passed through IncludeDetails, which currently adds
 * nothing.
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

public class UserLoginProvidersRepository : EfCoreRepository<ISiteDbContext, UserLoginProviders, Guid>, IUserLoginProvidersRepository
{
    public UserLoginProvidersRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Awaits GetQueryableAsync, then applies IncludeDetails with include at its default of true,
    /// and returns the query unexecuted.
    /// </summary>
    public override async Task<IQueryable<UserLoginProviders>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
