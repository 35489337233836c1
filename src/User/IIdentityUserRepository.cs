/*
 * Repository of IdentityUser rows keyed by Guid; adds nothing to IRepository.
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace QuaviNia.XTime.Site.User;

public interface IIdentityUserRepository : IRepository<Volo.Abp.Identity.IdentityUser, Guid>
{
}
