using System;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.Site.Payment;

/// <summary>
/// Row of the RefundOrders table.
/// </summary>
public class RefundOrders : Entity<Guid>
{
}
