// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Grids selection types: GridSelectionMode and
// GridSelectionChangingEventArgs (AddedItems/RemovedItems hold GridRowInfo entries; Cancel stops the change).
namespace Syncfusion.UI.Xaml.Grids;

public enum GridSelectionMode
{
    None,
    Single,
    Multiple,
    Extended
}

public class GridSelectionChangingEventArgs : EventArgs
{
    public GridSelectionChangingEventArgs(IList<object> addedItems, IList<object> removedItems)
    {
        AddedItems = addedItems;
        RemovedItems = removedItems;
    }

    public IList<object> AddedItems { get; }

    public IList<object> RemovedItems { get; }

    public bool Cancel { get; set; }
}
