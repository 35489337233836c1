// Stand-in for the Volo.Abp.FeatureManagement.Domain and .EntityFrameworkCore packages, which the
// NuGet registry here does not serve: a feature-value entity, holding only its key, and its table.
using System;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Entities;
using Volo.Abp.FeatureManagement;

namespace Volo.Abp.FeatureManagement
{
    public class FeatureValue : Entity<Guid>
    {
    }
}

namespace Volo.Abp.FeatureManagement.EntityFrameworkCore
{
    public static class FeatureManagementDbContextModelCreatingExtensions
    {
        public static void ConfigureFeatureManagement(this ModelBuilder builder)
        {
            builder.Entity<FeatureValue>().ToTable("AbpFeatureValues");
        }
    }
}
