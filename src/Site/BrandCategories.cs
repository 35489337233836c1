using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Site;

/// <summary>
/// Row of the BrandCategories table.
/// </summary>
public class BrandCategories : Entity
{
    public Guid BrandId { get; set; }
    public Guid CategoryId { get; set; }
}
