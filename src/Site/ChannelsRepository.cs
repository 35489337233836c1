/*
 * Repository for Channels with Guid keys over the site database context. It routes its detail
 * query through the Channels IncludeDetails extension.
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

namespace QuaviNia.XTime.Site.Site;

public class ChannelsRepository : EfCoreRepository<ISiteDbContext, Channels, Guid>, IChannelsRepository
{
    public ChannelsRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// The base queryable must be awaited before IncludeDetails can be applied. The result is
    /// returned as a deferred query, not a list.
    /// </summary>
    public override async Task<IQueryable<Channels>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
