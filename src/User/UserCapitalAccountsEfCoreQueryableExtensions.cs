/*
 * Gives UserCapitalAccounts queries an IncludeDetails step. On both branches the same query
 * instance is returned, with no related data added.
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

public static class UserCapitalAccountsEfCoreQueryableExtensions
{
    /// <summary>
    /// The flag is checked, but both outcomes return the input unchanged, so the query stays
    /// deferred and unaltered.
    /// </summary>
    public static IQueryable<UserCapitalAccounts> IncludeDetails(this IQueryable<UserCapitalAccounts> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
