// Stand-in for Syncfusion namespaces that the program imports but takes nothing from (using directives in
// RisikoImportWizard, IntervallWoechentlichContent, ExcelEngineExtensions, RisikomanagementView and the
// ValmedorSfDataGridGroupController). A namespace exists for a using directive once a type is in it; these
// internal markers are that type and nothing else. The UWP-era Syncfusion.UI.Xaml.Grid is not made: in this
// assembly's Syncfusion.UI.Xaml.* code and in the first-commit Syncfusion folders it would hide the WinUI Grid.
namespace Syncfusion.Data
{
    internal static class NamespaceMarker
    {
    }
}

namespace Syncfusion.Data.Extensions
{
    internal static class NamespaceMarker
    {
    }
}

namespace Syncfusion.UI.Xaml.DataGrid.Helpers
{
    internal static class NamespaceMarker
    {
    }
}

namespace Syncfusion.UI.Xaml.Editors.Internal
{
    internal static class NamespaceMarker
    {
    }
}

namespace Syncfusion.UI.Xaml.Navigation
{
    internal static class NamespaceMarker
    {
    }
}
