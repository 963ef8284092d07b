// Stand-in for Syncfusion's TreeViewItemInfo(Base) (Syncfusion.UI.Xaml.TreeView.Engine), the records that the first-commit
// item generator and layout (026) keep for each shown row: its node, element, row index and states.
namespace Syncfusion.UI.Xaml.TreeView.Engine
{
    using System;
    using Microsoft.UI.Xaml;

    public class TreeViewItemInfoBase
    {
        public TreeViewNode Node { get; internal set; }

        public Syncfusion.UI.Xaml.TreeView.TreeViewItem Element { get; internal set; }

        public int ItemIndex { get; internal set; } = -1;

        public ItemType ItemType { get; internal set; }

        public SfTreeView TreeView { get; internal set; }

        public bool IsEditing { get; internal set; }

        public bool IsSelectedItem { get; internal set; }

        public bool IsCurrentItem { get; internal set; }

        internal AnimationType AnimationType { get; set; }

        internal bool IsDirty { get; set; }

        internal bool IsEnsured { get; set; }

        internal bool NeedToReloadContentView { get; set; }

        internal bool NeedToReloadExpanderView { get; set; }

        internal Microsoft.UI.Xaml.Controls.ContentControl ExpanderView
        {
            get { return this.Element?.ExpanderView; }
        }

        internal TreeNodeView ContentView
        {
            get { return this.Element?.ContentView; }
        }
    }

    public class TreeViewItemInfo : TreeViewItemInfoBase, IDisposable
    {
        /// <summary>Shows the element's selected or unselected state.</summary>
        internal void InvalidateSelectedItemView()
        {
            if (this.Element != null)
            {
                VisualStateManager.GoToState(this.Element, this.IsSelectedItem ? "Selected" : "Unselected", true);
            }
        }

        /// <summary>Shows the element's focused or unfocused state.</summary>
        internal void InvalidateCurrentItem()
        {
            if (this.Element != null)
            {
                VisualStateManager.GoToState(this.Element, this.IsCurrentItem ? "Focused" : "Unfocused", true);
            }
        }

        public void Dispose()
        {
            if (this.Element != null)
            {
                this.Element.TreeViewItemInfo = null;
                this.Element.Dispose();
                this.Element = null;
            }

            this.Node = null;
            this.TreeView = null;
        }
    }
}
