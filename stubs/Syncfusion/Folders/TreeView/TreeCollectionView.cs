// Stand-in for Syncfusion's tree collection views (Syncfusion.UI.Xaml.TreeView.Engine): TreeCollectionView, the base of
// the first-commit TreeQueryableCollectionView / TreeNestedCollectionView (026), which makes the nodes of the items and
// their child items, expands and collapses them and keeps the check states; TreeUnboundCollectionView over nodes made
// in code or XAML; and ITreeCollectionView, what a view needs of its tree view (SfTreeView implements it).
namespace Syncfusion.UI.Xaml.TreeView.Engine
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Input;

    public interface ITreeCollectionView
    {
        AutoExpandMode AutoExpandMode { get; }

        CheckBoxMode CheckBoxMode { get; }

        string ChildPropertyName { get; }

        HierarchyPropertyDescriptors HierarchyPropertyDescriptors { get; }

        object ItemsSource { get; }

        ICommand LoadOnDemandCommand { get; }

        TreeNodePopulationMode NodePopulationMode { get; }

        NotificationSubscriptionMode NotificationSubscriptionMode { get; }

        void ExpandNode(TreeViewNode treeViewNode);

        void RaiseNodeCheckedEvent(TreeViewNode treeViewNode);

        void Node_PropertyChanged(TreeViewNode node, PropertyChangeNotificationSource notificationSource, PropertyChangedEventArgs e);

        void ChildItemsSourceChanged(TreeViewNode node, int oldChildNodesCount, int newChildNodescount, PropertyChangedEventArgs e);

        void Node_CollectionChanged(TreeViewNode parentNode, int count, NotifyCollectionChangedEventArgs e);
    }

    internal class TreeCollectionView : IDisposable
    {
        protected ITreeCollectionView treeView;

        /// <summary>The nodes the unbound view was made over.</summary>
        internal IEnumerable source;

        private readonly Dictionary<INotifyCollectionChanged, TreeViewNodeCollection> boundCollections = new Dictionary<INotifyCollectionChanged, TreeViewNodeCollection>();

        /// <summary>The rows of the shown tree.</summary>
        internal TopLevelNode RootNode { get; set; }

        /// <summary>The root nodes.</summary>
        internal TreeViewNodeCollection Nodes
        {
            get { return this.GetNodes(); }
        }

        internal TreeViewNodeCollection NodeCollection { get; set; }

        /// <summary>While true, a check state change is not passed on to other nodes or the checked items.</summary>
        internal bool SuspendPropertyChangeProcess { get; set; }

        /// <summary>While true, a change of the checked items is not passed on to the nodes.</summary>
        internal bool SuspendCheckedItemsChangeProcess { get; set; }

        /// <summary>Makes the root nodes of the items (a view over items overrides RequestTreeItems).</summary>
        internal void PopulateTree()
        {
            this.RequestTreeItems(new TreeViewRequestTreeItemsEventArgs(null, null));
        }

        internal void RequestTreeItems(TreeViewNodeCollection nodes)
        {
            foreach (var node in nodes.ToList())
            {
                this.RequestTreeItems(node);
            }
        }

        internal void RequestTreeItems(TreeViewNode node)
        {
            this.RequestTreeItems(new TreeViewRequestTreeItemsEventArgs(node, node.Content));
        }

        internal virtual void RequestTreeItems(TreeViewRequestTreeItemsEventArgs e)
        {
        }

        /// <summary>Makes a node for each item and adds it to the nodes; follows the items' collection and property changes.</summary>
        internal void CreateTreeNodes(IEnumerable items, TreeViewNodeCollection nodes, bool isExpanded, TreeViewNode parentNode)
        {
            if (items == null)
            {
                return;
            }

            var level = parentNode == null ? 0 : parentNode.Level + 1;
            foreach (var item in items)
            {
                nodes.Add(this.CreateBoundNode(item, level, isExpanded, parentNode));
            }

            this.Follow(items, nodes);
        }

        internal void ExpandNode(TreeViewNode node, int level)
        {
            if (node == null)
            {
                return;
            }

            if (node.ChildNodes.Count == 0)
            {
                this.RequestTreeItems(node);
            }

            if (this.treeView != null && this.treeView.NodePopulationMode == TreeNodePopulationMode.OnDemand)
            {
                this.RequestTreeItems(node.ChildNodes);
            }

            node.IsExpanded = node.HasChildNodes || node.ChildNodes.Count > 0;
        }

        internal void CollapseNode(TreeViewNode node, int level)
        {
            if (node != null)
            {
                node.IsExpanded = false;
            }
        }

        /// <summary>Expands the nodes up to the given level (all nodes for -1).</summary>
        internal void ExpandNodes(int level)
        {
            this.ExpandNodes(this.Nodes, level);
        }

        /// <summary>Collapses the nodes up to the given level (all nodes for -1).</summary>
        internal void CollapseNodes(int level)
        {
            foreach (var node in AllNodes(this.Nodes).Where(node => level < 0 || node.Level <= level))
            {
                node.IsExpanded = false;
            }
        }

        /// <summary>Whether a node is shown: every node above it is expanded.</summary>
        internal bool IsNodeVisible(TreeViewNode node)
        {
            return node != null && node.IsVisible();
        }

        internal void ChildItemsSourceChanged(TreeViewNode node, int oldChildNodesCount, int newChildNodesCount, PropertyChangedEventArgs e)
        {
            this.treeView?.ChildItemsSourceChanged(node, oldChildNodesCount, newChildNodesCount, e);
        }

        internal void DetachTreeView()
        {
            this.treeView = null;
        }

        internal virtual void Nodes_PropertyChanged(TreeViewNode node, PropertyChangeNotificationSource notificationSource, PropertyChangedEventArgs e)
        {
            if (notificationSource == PropertyChangeNotificationSource.Node && e.PropertyName == nameof(TreeViewNode.IsChecked) && !this.SuspendPropertyChangeProcess)
            {
                if (this.treeView.CheckBoxMode == CheckBoxMode.Recursive)
                {
                    this.SuspendPropertyChangeProcess = true;
                    if (node.IsChecked != null)
                    {
                        this.UpdateChildNodes(node, node.IsChecked.Value, true);
                    }

                    this.UpdateParentNodesBasedonChildIsCheckedChanged(node, node.IsChecked, node.IsChecked == true);
                    this.SuspendPropertyChangeProcess = false;
                }

                this.UpdateCheckedItems(node);
                this.treeView.RaiseNodeCheckedEvent(node);
            }

            this.treeView?.Node_PropertyChanged(node, notificationSource, e);
        }

        internal void Nodes_CollectionChanged(TreeViewNode parentNode, int count, NotifyCollectionChangedEventArgs e)
        {
            var newNode = e.NewItems?.Count > 0 ? e.NewItems[0] as TreeViewNode : null;
            var oldNode = e.OldItems?.Count > 0 ? e.OldItems[0] as TreeViewNode : null;
            if (newNode != null || oldNode != null)
            {
                this.ProcessIsCheckedOnNodeCollectionChanged(e.Action, newNode, oldNode);
            }

            // Only changes of shown rows concern the tree view's lines.
            var nodes = parentNode == null ? this.NodeCollection : parentNode.ChildNodes;
            if (nodes == null || nodes.RowsVisible())
            {
                this.treeView?.Node_CollectionChanged(parentNode, count, e);
            }
        }

        internal virtual void SetCheckedItems(ObservableCollection<object> checkedItems, bool checkAllNodes = false)
        {
        }

        internal virtual void UpdateIsCheckedBasedOnCheckedItems(TreeViewNode parentNode, TreeViewNodeCollection childNodes, bool isChecked)
        {
        }

        internal virtual void ProcessIsCheckedOnNodeCollectionChanged(NotifyCollectionChangedAction action, TreeViewNode newNode, TreeViewNode oldNode)
        {
        }

        internal virtual void UpdateCheckedItems(TreeViewNode node)
        {
        }

        /// <summary>Gives the node's child nodes (all levels) the check state.</summary>
        internal void UpdateChildNodes(TreeViewNode node, bool isChecked, bool updateCheckedItems)
        {
            foreach (var child in node.ChildNodes)
            {
                var suspend = this.SuspendPropertyChangeProcess;
                this.SuspendPropertyChangeProcess = true;
                child.SetIsChecked(isChecked, true);
                this.SuspendPropertyChangeProcess = suspend;
                if (updateCheckedItems)
                {
                    this.UpdateCheckedItems(child);
                }

                this.UpdateChildNodes(child, isChecked, updateCheckedItems);
            }
        }

        /// <summary>After a node's check state changed, gives each node above it the state of its child nodes.</summary>
        internal void UpdateParentNodesBasedonChildIsCheckedChanged(TreeViewNode node, bool? nodeIsChecked, bool isChecked)
        {
            if (node?.ParentNode != null)
            {
                this.UpdateIsCheckedBasedOnChildNodes(node.ParentNode);
            }
        }

        /// <summary>Checked when all child nodes are, unchecked when none is, else undetermined (null); then the same upwards.</summary>
        internal void UpdateIsCheckedBasedOnChildNodes(TreeViewNode parentNode)
        {
            for (var parent = parentNode; parent != null && parent.ChildNodes.Count > 0; parent = parent.ParentNode)
            {
                bool? state = parent.ChildNodes.All(child => child.IsChecked == true) ? true
                    : parent.ChildNodes.All(child => child.IsChecked == false) ? false : (bool?)null;
                var suspend = this.SuspendPropertyChangeProcess;
                this.SuspendPropertyChangeProcess = true;
                parent.SetIsChecked(state, state != null);
                this.SuspendPropertyChangeProcess = suspend;
                this.UpdateCheckedItems(parent);
            }
        }

        protected internal virtual void EnsureInitialized()
        {
        }

        protected internal virtual TreeViewNodeCollection GetNodes()
        {
            return this.NodeCollection;
        }

        protected internal virtual TreeViewNode CreateTreeNode(object item, int level, bool isExpanded, TreeViewNode parentNode)
        {
            return new TreeViewNode(item, level, isExpanded, parentNode);
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        protected virtual void Dispose(bool isDisposing)
        {
            foreach (var items in this.boundCollections.Keys)
            {
                items.CollectionChanged -= this.OnItemsCollectionChanged;
            }

            this.boundCollections.Clear();
            foreach (var node in AllNodes(this.NodeCollection ?? Enumerable.Empty<TreeViewNode>()))
            {
                if (node.Content is INotifyPropertyChanged content)
                {
                    content.PropertyChanged -= node.OnContentPropertyChanged;
                }
            }
        }

        private static IEnumerable<TreeViewNode> AllNodes(IEnumerable<TreeViewNode> nodes)
        {
            foreach (var node in nodes.ToList())
            {
                yield return node;
                foreach (var child in AllNodes(node.ChildNodes))
                {
                    yield return child;
                }
            }
        }

        private void ExpandNodes(TreeViewNodeCollection nodes, int level)
        {
            foreach (var node in nodes.ToList())
            {
                if (level >= 0 && node.Level > level)
                {
                    continue;
                }

                this.ExpandNode(node, node.Level);
                this.ExpandNodes(node.ChildNodes, level);
            }
        }

        private TreeViewNode CreateBoundNode(object item, int level, bool isExpanded, TreeViewNode parentNode)
        {
            var node = this.CreateTreeNode(item, level, isExpanded, parentNode);
            if (item is INotifyPropertyChanged content && this.Subscribes(NotificationSubscriptionMode.PropertyChange))
            {
                content.PropertyChanged += node.OnContentPropertyChanged;
            }

            return node;
        }

        private bool Subscribes(NotificationSubscriptionMode mode)
        {
            return this.treeView == null || (this.treeView.NotificationSubscriptionMode & mode) == mode;
        }

        /// <summary>Keeps the nodes in step with an observable item collection.</summary>
        private void Follow(IEnumerable items, TreeViewNodeCollection nodes)
        {
            nodes.ChildItems = items;
            if (items is INotifyCollectionChanged observable && this.Subscribes(NotificationSubscriptionMode.CollectionChange))
            {
                if (this.boundCollections.TryGetValue(observable, out _))
                {
                    observable.CollectionChanged -= this.OnItemsCollectionChanged;
                }

                this.boundCollections[observable] = nodes;
                observable.CollectionChanged += this.OnItemsCollectionChanged;
            }
        }

        private void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!this.boundCollections.TryGetValue((INotifyCollectionChanged)sender, out var nodes) || nodes.ChildItems != sender)
            {
                return;
            }

            var parentNode = nodes.ParentNode;
            var level = parentNode == null ? 0 : parentNode.Level + 1;
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    var index = e.NewStartingIndex < 0 ? nodes.Count : e.NewStartingIndex;
                    foreach (var item in e.NewItems)
                    {
                        nodes.Insert(index++, this.CreateBoundNode(item, level, false, parentNode));
                    }

                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (var item in e.OldItems)
                    {
                        var node = e.OldStartingIndex >= 0 && e.OldStartingIndex < nodes.Count && Equals(nodes[e.OldStartingIndex].Content, item)
                            ? nodes[e.OldStartingIndex]
                            : nodes.FirstOrDefault(n => Equals(n.Content, item));
                        if (node != null)
                        {
                            nodes.Remove(node);
                        }
                    }

                    break;
                case NotifyCollectionChangedAction.Replace:
                    for (var i = 0; i < e.NewItems.Count && e.NewStartingIndex + i < nodes.Count; i++)
                    {
                        nodes[e.NewStartingIndex + i] = this.CreateBoundNode(e.NewItems[i], level, false, parentNode);
                    }

                    break;
                case NotifyCollectionChangedAction.Move:
                    nodes.Move(e.OldStartingIndex, e.NewStartingIndex);
                    break;
                default:
                    nodes.Clear();
                    foreach (var item in (IEnumerable)sender)
                    {
                        nodes.Add(this.CreateBoundNode(item, level, false, parentNode));
                    }

                    break;
            }

            if (parentNode != null)
            {
                parentNode.HasChildNodes = nodes.Count > 0;
            }
        }
    }

    /// <summary>The view over nodes made in code or XAML (no ItemsSource).</summary>
    internal class TreeUnboundCollectionView : TreeCollectionView
    {
        public TreeUnboundCollectionView(TreeViewNodeCollection nodes, ITreeCollectionView treeView)
        {
            this.source = nodes;
            this.treeView = treeView;
            this.NodeCollection = nodes;
            if (nodes != null)
            {
                nodes.NodePropertyChanged += this.Nodes_PropertyChanged;
                nodes.NodeCollectionChanged += this.Nodes_CollectionChanged;
            }
        }

        protected override void Dispose(bool isDisposing)
        {
            if (this.NodeCollection != null)
            {
                this.NodeCollection.NodePropertyChanged -= this.Nodes_PropertyChanged;
                this.NodeCollection.NodeCollectionChanged -= this.Nodes_CollectionChanged;
            }

            base.Dispose(isDisposing);
        }
    }
}
