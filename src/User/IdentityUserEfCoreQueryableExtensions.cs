/*
 * Gives queries over the framework's identity user type an IncludeDetails step for the repository
 * here. The query returns unchanged for either flag value.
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
using Volo.Abp.Users;
using Guids;

namespace QuaviNia.XTime.Site.User;

public static class IdentityUserEfCoreQueryableExtensions
{
    /// <summary>
    /// The type is written in full so that Volo.Abp.Identity.IdentityUser is the one extended.
    /// Neither branch adds an Include call.
    /// </summary>
    public static IQueryable<Volo.Abp.Identity.IdentityUser> IncludeDetails(this IQueryable<Volo.Abp.Identity.IdentityUser> queryable, bool include = true)
    {
        if (!include)
        {
            return queryable;
        }

        return queryable;
    }
}
