/*
 * Stores and loads RefundOrders entities, keyed by Guid, through the site database context
 * provider. The detail query is built from the base queryable plus IncludeDetails.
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

namespace QuaviNia.XTime.Site.Payment;

public class RefundOrdersRepository : EfCoreRepository<ISiteDbContext, RefundOrders, Guid>, IRefundOrdersRepository
{
    public RefundOrdersRepository(IDbContextProvider<ISiteDbContext> dbContextProvider) : base(dbContextProvider)
    {
    }

    /// <summary>
    /// Gets the context-bound queryable first, because IncludeDetails needs an IQueryable to
    /// extend, then returns the result without running it.
    /// </summary>
    public override async Task<IQueryable<RefundOrders>> WithDetailsAsync()
    {
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
