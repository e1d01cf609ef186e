// Packages imported by 004 (using directives) from which no type is wrapped yet; a namespace
// reaches the assembly metadata only through a type, hence one marker class each.
// No namespace GC: it would capture the unqualified GC.SuppressFinalize of the proxies.
namespace BOPTools { internal static class NamespaceMarker {} }
namespace gce { internal static class NamespaceMarker {} }
namespace Geom2dConvert { internal static class NamespaceMarker {} }
namespace GeomConvert { internal static class NamespaceMarker {} }
namespace ProjLib { internal static class NamespaceMarker {} }
