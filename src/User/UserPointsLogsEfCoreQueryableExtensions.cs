/*
 * Supplies IncludeDetails for UserPointsLogs queries used by the UserPointsLogs repository. Both
 * branches return the same query the caller supplied.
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

namespace QuaviNia.XTime.Site.User;

public static class UserPointsLogsEfCoreQueryableExtensions
{
    /// <summary>
    /// The early return for false and the final return are the same, so the flag does not affect
    /// the query.
    /// </summary>
    public static IQueryable<UserPointsLogs> IncludeDetails(this IQueryable<UserPointsLogs> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
