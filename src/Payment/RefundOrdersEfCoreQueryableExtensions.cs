/*
 * Gives RefundOrders queries an IncludeDetails step, used by the repository when details are
 * requested. Both the true and false paths return the same query object unchanged.
 */
using System.Linq;
using System.Linq.Expressions;
using QuaviNia.XTime.Module;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using QuaviNia.XTime.Site.EntityFrameworkCore;
using Volo.Abp.Uow;
using Volo.Abp.Ddd.Application.Dtos;
using System.Linq.Dynamic.Core;
using Volo.Abp.Identity;
using Guids;

namespace QuaviNia.XTime.Site.Payment;

public static class RefundOrdersEfCoreQueryableExtensions
{
    /// <summary>
    /// When include is false, the early return gives the same result as the final return, so
    /// callers see no difference between the two values.
    /// </summary>
    public static IQueryable<RefundOrders> IncludeDetails(this IQueryable<RefundOrders> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
