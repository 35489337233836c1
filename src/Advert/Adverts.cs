using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Advert;

/// <summary>
/// Row of the Adverts table.
/// </summary>
public class Adverts : Entity<Guid>
{
}
