using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Advert;

/// <summary>
/// Row of the AdvertSpaces table.
/// </summary>
public class AdvertSpaces : Entity<Guid>
{
}
