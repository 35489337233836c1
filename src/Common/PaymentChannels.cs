using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Common;

/// <summary>
/// Row of the PaymentChannels table.
/// </summary>
public class PaymentChannels : Entity<Guid>
{
}
