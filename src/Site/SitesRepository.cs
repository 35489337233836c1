/*
 * Loads and saves Sites entities, keyed by Guid, through the shared site database context. The
 * detail query is the base queryable run through IncludeDetails.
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

public class SitesRepository : EfCoreRepository<ISiteDbContext, Sites, Guid>, ISitesRepository
{
    public SitesRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Awaits the context-bound queryable, applies IncludeDetails with its default true flag, and
    /// returns the query still unexecuted.
    /// </summary>
    public override async Task<IQueryable<Sites>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
