// Stand-in for Syncfusion's LayoutBase (Syncfusion.UI.Xaml.TreeView), the base of the first-commit LinearLayout (026):
// the layout manager's shared part (which rows the container shows, making and reusing items through the folder's
// ItemGenerator, row heights through QueryNodeSize, the pending scroll); LinearLayout gives the rest.
namespace Syncfusion.UI.Xaml.TreeView
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using Syncfusion.UI.Xaml.Grids.ScrollAxis;
    using Windows.Foundation;

    internal abstract class LayoutBase : IDisposable
    {
        internal SfTreeView TreeView { get; set; }

        /// <summary>The node being expanded or collapsed with animation.</summary>
        internal TreeViewNode NodeInAnimation { get; set; }

        /// <summary>Row to bring into view again once the row heights are measured (-1 for none).</summary>
        internal int ScrollIndex { get; set; } = -1;

        internal ScrollToPosition ScrollToPosition { get; set; }

        internal abstract void ArrangeItems(Size size);

        /// <summary>The container passes its arrange size in whole pixels.</summary>
        internal void ArrangeItems(System.Drawing.Size size)
        {
            this.ArrangeItems(new Size(size.Width, size.Height));
        }

        internal abstract void EnsureItems(VisibleLinesCollection visibleLines);

        internal abstract void AddChildren();

        internal abstract void UpdateRowCount();

        internal abstract TreeViewItemInfoBase GetItemInfo(object itemdata, bool includeInvisibleNodes = false);

        internal abstract TreeViewItemInfoBase GetItemInfo(int itemIndex);

        internal abstract int GetItemIndex(int rowIndex, out int childcount);

        internal abstract void RefreshTreeViewItem(object itemData, TreeViewItemInfoBase itemInfo = null);

        internal abstract void RefreshTreeViewItems(int itemIndex = -1);

        internal abstract void ResetTreeViewItems();

        internal abstract void ResetTreeViewItems(ItemType type, bool needToReload = false);

        internal abstract void ResetExpanderViewItems();

        internal abstract void ResetContentViewItems();

        internal abstract void UnLoadTreeViewItems();

        internal abstract void UpdateSelectedItems();

        internal abstract void UpdateTreeViewItemSize(TreeViewItemInfoBase itemInfo);

        internal abstract void UpdateFocusBorderItems();

        internal abstract void RefreshBorderSelectionItems(bool needtorefresh = false);

        internal abstract void ProcessCollectionChanged(NotifyCollectionChangedAction action, int index, int count);

        internal virtual void Dispose()
        {
            this.NodeInAnimation = null;
            this.TreeView = null;
        }

        void IDisposable.Dispose()
        {
            this.Dispose();
        }

        internal VisibleLinesCollection GetVisibleLines()
        {
            return this.TreeView?.TreeNodeContainer?.ScrollRows?.GetVisibleLines(false) ?? new VisibleLinesCollection();
        }

        internal VisibleLineInfo GetVisibleLineInfo(int lineIndex)
        {
            return this.GetVisibleLines().GetVisibleLineAtLineIndex(lineIndex);
        }

        /// <summary>Lets QueryNodeSize handlers give the row its height.</summary>
        internal void QueryNodeSize(int index, ref double size, TreeViewItemInfo itemInfo)
        {
            if (this.TreeView != null && this.TreeView.CanQueryNodeSize() && itemInfo != null)
            {
                var args = new QueryNodeSizeEventArgs { Node = itemInfo.Node, Height = size };
                this.TreeView.RaiseQueryNodeSize(args);
                if (args.Handled)
                {
                    size = args.Height;
                }
            }
        }

        internal TreeViewItemInfo CreateTreeViewItem(int rowIndex, ItemType type, TreeViewNode node)
        {
            return this.TreeView.ItemGenerator.CreateNodeItem(rowIndex, node);
        }

        internal void UpdateTreeViewItem(TreeViewItemInfo itemInfo, int rowIndex, ItemType type, TreeViewNode node)
        {
            this.TreeView.ItemGenerator.UpdateNodeItem(itemInfo, rowIndex, node);
        }

        /// <summary>Brings the pending row into view now that the row heights are known.</summary>
        internal void ValidateAndScroll()
        {
            if (this.ScrollIndex < 0 || this.TreeView == null)
            {
                return;
            }

            var index = this.ScrollIndex;
            this.ScrollIndex = -1;
            this.TreeView.BringIntoView(index, this.ScrollToPosition, true);
            this.ScrollIndex = -1;
        }
    }
}
