/*
 * Adds IncludeDetails for IdentityUserRole queries, the user-to-role link entity. The incoming
 * query is returned unchanged, whatever the flag is.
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

public static class IdentityUserRoleEfCoreQueryableExtensions
{
    /// <summary>
    /// No Include calls are made, so only the link rows themselves are read when the query runs.
    /// </summary>
    public static IQueryable<IdentityUserRole> IncludeDetails(this IQueryable<IdentityUserRole> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
