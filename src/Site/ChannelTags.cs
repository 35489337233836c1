using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Site;

/// <summary>
/// Row of the ChannelTags table.
/// </summary>
public class ChannelTags : Entity
{
    public Guid ChannelId { get; set; }
    public Guid TagId { get; set; }
}
