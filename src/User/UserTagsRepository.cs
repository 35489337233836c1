/*
 * Repository for UserTags bound to the site database context. The base class is given no key type,
 * so rows are found by query rather than by a single id.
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

public class UserTagsRepository : EfCoreRepository<ISiteDbContext, UserTags>, IUserTagsRepository
{
    public UserTagsRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Awaits GetQueryableAsync, then applies IncludeDetails with its default true flag, and
    /// returns the unexecuted query.
    /// </summary>
    public override async Task<IQueryable<UserTags>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
