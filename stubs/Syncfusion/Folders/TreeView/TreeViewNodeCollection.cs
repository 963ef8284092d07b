// Stand-in for Syncfusion's TreeViewNodeCollection (Syncfusion.UI.Xaml.TreeView.Engine), as the first-commit SfTreeView
// sources (026) use it: the child nodes of a node (or the root nodes), which sets parent and level of the nodes it takes
// and passes the changes of the whole tree below it up to the root collection, in rows of the shown tree.
namespace Syncfusion.UI.Xaml.TreeView.Engine
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;

    /// <summary>A node property changed (source: the node itself or its content).</summary>
    internal delegate void NodePropertyChangedEventHandler(TreeViewNode node, PropertyChangeNotificationSource notificationSource, PropertyChangedEventArgs e);

    /// <summary>A node collection changed; indexes in the args are rows of the shown tree, count the shown rows removed on reset.</summary>
    internal delegate void NodeCollectionChangedEventHandler(TreeViewNode parentNode, int count, NotifyCollectionChangedEventArgs e);

    public class TreeViewNodeCollection : ObservableCollection<TreeViewNode>, IDisposable
    {
        private readonly TreeViewNode parentNode;
        private int suspendCount;
        private bool changedWhileSuspended;

        public TreeViewNodeCollection(TreeViewNode parentNode)
        {
            this.parentNode = parentNode;
        }

        internal event NodePropertyChangedEventHandler NodePropertyChanged;

        internal event NodeCollectionChangedEventHandler NodeCollectionChanged;

        /// <summary>The items the collection was made from (bound view).</summary>
        internal IEnumerable ChildItems { get; set; }

        /// <summary>Grows on every change of the nodes below the root; TopLevelNode rebuilds its rows when it moved.</summary>
        internal int Version { get; private set; }

        internal TreeViewNode ParentNode
        {
            get { return this.parentNode; }
        }

        /// <summary>
        /// Holds back the change notifications while the nodes are filled or cleared; Resume raises one collection reset.
        /// The tree view is not told row by row: the code that suspends sets its rows itself.
        /// </summary>
        internal void Suspend()
        {
            if (this.suspendCount++ == 0)
            {
                this.changedWhileSuspended = false;
            }
        }

        internal void Resume()
        {
            if (this.suspendCount == 0 || --this.suspendCount > 0)
            {
                return;
            }

            if (this.changedWhileSuspended)
            {
                this.changedWhileSuspended = false;
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public void Dispose()
        {
            this.NodePropertyChanged = null;
            this.NodeCollectionChanged = null;
            this.ChildItems = null;
        }

        internal void OnSubtreeChanged()
        {
            this.Version++;
            this.parentNode?.OwnerCollection?.OnSubtreeChanged();
        }

        internal void RaiseNodePropertyChanged(TreeViewNode node, PropertyChangeNotificationSource notificationSource, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(TreeViewNode.IsExpanded) || e.PropertyName == nameof(TreeViewNode.HasChildNodes))
            {
                this.OnSubtreeChanged();
            }

            this.NodePropertyChanged?.Invoke(node, notificationSource, e);
            this.parentNode?.OwnerCollection?.RaiseNodePropertyChanged(node, notificationSource, e);
        }

        protected override void InsertItem(int index, TreeViewNode item)
        {
            this.Adopt(item);
            base.InsertItem(index, item);
            this.OnSubtreeChanged();
            this.RaiseRowsChanged(NotifyCollectionChangedAction.Add, item);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            var row = item.GetRowIndex();
            base.RemoveItem(index);
            item.OwnerCollection = null;
            this.OnSubtreeChanged();
            this.RaiseNodeCollectionChanged(0, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, row));
        }

        protected override void SetItem(int index, TreeViewNode item)
        {
            var oldItem = this[index];
            var row = oldItem.GetRowIndex();
            this.Adopt(item);
            base.SetItem(index, item);
            oldItem.OwnerCollection = null;
            this.OnSubtreeChanged();
            this.RaiseNodeCollectionChanged(0, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, item, oldItem, row));
        }

        protected override void MoveItem(int oldIndex, int newIndex)
        {
            var item = this[oldIndex];
            var oldRow = item.GetRowIndex();
            base.MoveItem(oldIndex, newIndex);
            this.OnSubtreeChanged();
            this.RaiseNodeCollectionChanged(0, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, item, item.GetRowIndex(), oldRow));
        }

        protected override void ClearItems()
        {
            var rows = this.VisibleRows();
            foreach (var node in this)
            {
                node.OwnerCollection = null;
            }

            base.ClearItems();
            this.OnSubtreeChanged();
            this.RaiseNodeCollectionChanged(rows, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (this.suspendCount > 0)
            {
                this.changedWhileSuspended = true;
                return;
            }

            base.OnCollectionChanged(e);
        }

        private void Adopt(TreeViewNode item)
        {
            item.ParentNode = this.parentNode;
            item.OwnerCollection = this;
            item.Level = this.parentNode == null ? 0 : this.parentNode.Level + 1;
        }

        /// <summary>Whether the nodes of this collection are shown (root nodes, or children of a shown expanded node).</summary>
        internal bool RowsVisible()
        {
            return this.parentNode == null || (this.parentNode.IsExpanded && this.parentNode.IsVisible());
        }

        private int VisibleRows()
        {
            return this.RowsVisible() ? this.Sum(node => node.GetYAmountCache()) : 0;
        }

        private void RaiseRowsChanged(NotifyCollectionChangedAction action, TreeViewNode node)
        {
            this.RaiseNodeCollectionChanged(0, new NotifyCollectionChangedEventArgs(action, node, node.GetRowIndex()));
        }

        private void RaiseNodeCollectionChanged(int count, NotifyCollectionChangedEventArgs e)
        {
            if (this.suspendCount > 0)
            {
                this.changedWhileSuspended = true;
                return;
            }

            for (var collection = this; collection != null; collection = collection.parentNode?.OwnerCollection)
            {
                collection.NodeCollectionChanged?.Invoke(this.parentNode, count, e);
            }
        }
    }
}
