/*
 * Gives UserPointsAccounts queries an IncludeDetails step. Whatever the flag is, the incoming
 * query is returned without change.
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

public static class UserPointsAccountsEfCoreQueryableExtensions
{
    /// <summary>
    /// No Include calls are made on either path, so only UserPointsAccounts columns are read when
    /// the query runs.
    /// </summary>
    public static IQueryable<UserPointsAccounts> IncludeDetails(this IQueryable<UserPointsAccounts> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
