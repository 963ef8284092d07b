// Stand-in for the Syncfusion WinUI tree view event args that the first-commit SfTreeView sources (026) raise and read.
namespace Syncfusion.UI.Xaml.TreeView
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Windows.ApplicationModel.DataTransfer;

    /// <summary>Asks for the child items of a node (ParentNode null: the root items).</summary>
    public class TreeViewRequestTreeItemsEventArgs : EventArgs
    {
        public TreeViewRequestTreeItemsEventArgs(TreeViewNode parentNode, object parentItem)
        {
            this.ParentNode = parentNode;
            this.ParentItem = parentItem;
        }

        public TreeViewNode ParentNode { get; }

        public object ParentItem { get; }

        public IEnumerable ChildItems { get; set; }

        public bool CanAddChildNode { get; set; } = true;
    }

    public class NodeCheckedEventArgs : EventArgs
    {
        public TreeViewNode Node { get; internal set; }
    }

    public class NodeExpandingCollapsingEventArgs : CancelEventArgs
    {
        public TreeViewNode Node { get; internal set; }
    }

    public class NodeExpandedCollapsedEventArgs : EventArgs
    {
        public TreeViewNode Node { get; internal set; }
    }

    public class ItemSelectionChangingEventArgs : CancelEventArgs
    {
        public IList<object> AddedItems { get; internal set; }

        public IList<object> RemovedItems { get; internal set; }
    }

    public class ItemSelectionChangedEventArgs : EventArgs
    {
        public IList<object> AddedItems { get; internal set; }

        public IList<object> RemovedItems { get; internal set; }
    }

    public class ItemTappedEventArgs : EventArgs
    {
        public TreeViewNode Node { get; internal set; }

        public System.Drawing.Point Position { get; internal set; }

        public bool Handled { get; set; }
    }

    public class ItemDoubleTappedEventArgs : EventArgs
    {
        public TreeViewNode Node { get; internal set; }

        public System.Drawing.Point Position { get; internal set; }

        public bool Handled { get; set; }
    }

    public class ItemHoldingEventArgs : EventArgs
    {
        public TreeViewNode Node { get; internal set; }

        public System.Drawing.Point Position { get; internal set; }
    }

    public class ItemDeletingEventArgs : CancelEventArgs
    {
        public IList<TreeViewNode> Nodes { get; internal set; }
    }

    public class ItemDeletedEventArgs : EventArgs
    {
        public IList<TreeViewNode> Nodes { get; internal set; }
    }

    public class ItemContextFlyoutOpeningEventArgs : CancelEventArgs
    {
        public FlyoutBase ContextFlyout { get; set; }

        public TreeViewItemContextFlyoutInfo FlyoutInfo { get; internal set; }
    }

    public class TreeViewItemBeginEditEventArgs : CancelEventArgs
    {
        public TreeViewNode Node { get; internal set; }
    }

    public class TreeViewItemEndEditEventArgs : CancelEventArgs
    {
        public TreeViewNode Node { get; internal set; }
    }

    public class TreeViewItemDragStartingEventArgs : CancelEventArgs
    {
        public DataPackage Data { get; internal set; }

        public ObservableCollection<TreeViewNode> DraggingNodes { get; internal set; }
    }

    public class TreeViewItemDragStartedEventArgs : EventArgs
    {
        public DataPackage Data { get; internal set; }

        public ObservableCollection<TreeViewNode> DraggingNodes { get; internal set; }
    }

    public class TreeViewItemDroppingEventArgs : EventArgs
    {
        public DataPackageView Data { get; internal set; }

        public SfTreeView DragSource { get; internal set; }

        public ObservableCollection<TreeViewNode> DraggingNodes { get; internal set; }

        public TreeViewNode TargetNode { get; internal set; }

        public DropPosition DropPosition { get; internal set; }

        public bool Handled { get; set; }
    }

    public class TreeViewItemDroppedEventArgs : EventArgs
    {
        public DataPackageView Data { get; internal set; }

        public SfTreeView DragSource { get; internal set; }

        public ObservableCollection<TreeViewNode> DraggingNodes { get; internal set; }

        public TreeViewNode TargetNode { get; internal set; }

        public DropPosition DropPosition { get; internal set; }
    }

    /// <summary>Lets a handler give a node's row its height (set Handled).</summary>
    public class QueryNodeSizeEventArgs : EventArgs
    {
        public TreeViewNode Node { get; internal set; }

        public double Height { get; set; }

        public bool Handled { get; set; }
    }
}
