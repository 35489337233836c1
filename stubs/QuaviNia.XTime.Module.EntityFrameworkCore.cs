// Plain stand-in for QuaviNia.XTime.Module.EntityFrameworkCore, the shared module's EF Core
// package, which is not published. No table of the shared module is named anywhere here, so
// ConfigureModule maps none.
using Microsoft.EntityFrameworkCore;

namespace QuaviNia.XTime.Module.EntityFrameworkCore;

public static class ModuleDbContextModelCreatingExtensions
{
    public static void ConfigureModule(this ModelBuilder builder)
    {
    }
}
