// Stand-in for a namespace of the absent RF_FileControlLib that src/ imports but uses no type of.
namespace RF_FileControlLib.RF_XMLFileControl { internal static class NamespaceMarker { } }
