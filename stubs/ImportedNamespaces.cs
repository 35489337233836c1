// Stand-in for namespaces that src/ imports but uses nothing of: Volo.Abp.Uow, Volo.Abp.Users,
// Volo.Abp.Ddd.Application.Dtos (packages the NuGet registry here does not serve), Guids and
// QuaviNia.XTime.Module (the shared module, not published). Declared empty so the usings resolve.
namespace Volo.Abp.Uow { }
namespace Volo.Abp.Users { }
namespace Volo.Abp.Ddd.Application.Dtos { }
namespace Guids { }
namespace QuaviNia.XTime.Module { }
