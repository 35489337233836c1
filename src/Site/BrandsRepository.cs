/*
 * Repository for Brands with Guid keys, bound to the site database context. Its detail query is
 * the plain queryable passed through IncludeDetails.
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

public class BrandsRepository : EfCoreRepository<ISiteDbContext, Brands, Guid>, IBrandsRepository
{
    public BrandsRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Awaits GetQueryableAsync so the query is tied to the current context, then applies
    /// IncludeDetails and returns the query unexecuted.
    /// </summary>
    public override async Task<IQueryable<Brands>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
