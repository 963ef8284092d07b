// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Data.LiveDataUpdateMode: whether the view re-sorts, re-groups and
// re-filters when a property of a record changes.
namespace Syncfusion.UI.Xaml.Data;

public enum LiveDataUpdateMode
{
    Default,
    AllowDataShaping
}
