// Stand-ins for the maker's TypeListGlobalDefsCS, IPModel30 and IPMXData1 assemblies, which no
// registry serves. The library only names these namespaces in using lines and uses nothing from
// them, so each holds nothing but an empty marker.
namespace TypeListGlobalDefsCS { internal static class NamespaceMarker { } }
namespace IPModel30 { internal static class NamespaceMarker { } }
namespace IPMXData1 { internal static class NamespaceMarker { } }
