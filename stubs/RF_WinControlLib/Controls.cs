// Stand-in for the absent RF_WinControlLib: src/ imports these namespaces but, in the parts that
// are built, uses none of their types, so each holds only a marker that makes the namespace exist.
namespace RF_WinControlLib { internal static class NamespaceMarker { } }
namespace RF_WinControlLib.RFControl { internal static class NamespaceMarker { } }
namespace RF_WinControlLib.RF_WinFormControl { internal static class NamespaceMarker { } }
