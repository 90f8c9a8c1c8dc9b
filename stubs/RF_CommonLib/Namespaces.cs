// Stand-in for the absent RF_CommonLib: src/ imports these namespaces but uses none of their
// types, so each holds only a marker that makes the namespace exist.
namespace RF_CommonLib { internal static class NamespaceMarker { } }
namespace RF_CommonLib.LogFormat_CSV { internal static class NamespaceMarker { } }
namespace RF_CommonLib.LogFormat_HTML { internal static class NamespaceMarker { } }
namespace RF_CommonLib.CommonFunction { internal static class NamespaceMarker { } }
