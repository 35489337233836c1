/*
 * Repository for UserRelationships, keyed by Guid, over the shared site database context. Its
 * detail query comes from the base queryable plus IncludeDetails, which leaves the query as it is.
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

public class UserRelationshipsRepository : EfCoreRepository<ISiteDbContext, UserRelationships, Guid>, IUserRelationshipsRepository
{
    public UserRelationshipsRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// The base queryable is awaited first so that it is bound to the current context.
    /// IncludeDetails is then applied, and the query is returned deferred.
    /// </summary>
    public override async Task<IQueryable<UserRelationships>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
