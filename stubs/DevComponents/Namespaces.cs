// Stand-in for the DevComponents DotNetBar namespaces that the program's files import but from which
// they use no type (Controls, Rendering, Metro, Metro.ColorTables, SuperGrid, Editors, AdvTree). Each
// holds one internal marker only, so that the files' using lines stand; no control is rebuilt.
namespace DevComponents.DotNetBar.Controls { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Rendering { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Metro { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Metro.ColorTables { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid { internal static class NamespaceMarker { } }
namespace DevComponents.Editors { internal static class NamespaceMarker { } }
namespace DevComponents.AdvTree { internal static class NamespaceMarker { } }
