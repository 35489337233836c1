/*
 * Defines IncludeDetails for Sites queries. Whether include is true or false, the same query
 * object is returned without change.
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

namespace QuaviNia.XTime.Site.Site;

public static class SitesEfCoreQueryableExtensions
{
    /// <summary>
    /// Neither branch changes the query, so no related data is loaded alongside Sites rows.
    /// </summary>
    public static IQueryable<Sites> IncludeDetails(this IQueryable<Sites> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
