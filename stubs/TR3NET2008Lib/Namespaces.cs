// Stand-in for namespaces of the absent TR3NET2008Lib that src/ imports but uses no type of.
namespace TR3NET2008Lib.TR3SAMCmd { internal static class NamespaceMarker { } }
namespace TR3NET2008Lib.TR3SAMResponse { internal static class NamespaceMarker { } }
namespace TR3NET2008Lib.JLTR3Controller { internal static class NamespaceMarker { } }
