/*
 * Turns an enumerable source into a tree of TreeViewNode objects and keeps node check state in
 * step with a bound CheckedItems collection. EnsureInitialized builds a fresh node collection,
 * subscribes to its node property and collection events, populates it, and then either expands
 * nodes or requests children for the root nodes. Requested items reach CreateTreeNodes through
 * PopulateTreeNodes and PopulateNodes, and CreateTreeNode gives each new node its initial check
 * state. Check state moves both ways: UpdateCheckedItems and RemoveCheckedItemsRecursivly edit
 * CheckedItems under SuspendCheckedItemsChangeProcess, which CheckedItems_CollectionChanged tests
 * so it skips those edits, while outside edits to CheckedItems are pushed onto the nodes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Specialized;
using System.ComponentModel;


namespace Syncfusion.UI.Xaml.TreeView
{  
    internal class TreeQueryableCollectionView : TreeCollectionView
    {
        #region Property
        /// <summary>
        /// The enumerable this view was created over; GetSource returns it unless overridden,
        /// GetFirstItem enumerates it, and Dispose sets it to null.
        /// </summary>
        internal IEnumerable Source;
        /// <summary>
        /// Cache filled by GetFirstItem and returned as is once non-null; SetSource does not clear
        /// it, so after a new Source is set the old first item is still returned.
        /// </summary>
        internal object FirstItem;
        /// <summary>
        /// EnsureInitialized resets this to None, and GetNodes rebuilds the whole node collection
        /// whenever it equals DeferRefresh.
        /// </summary>
        private TreeViewRefreshMode refreshMode;
        #endregion

        #region Constructor 

        public TreeQueryableCollectionView(System.Collections.IEnumerable source, ITreeCollectionView treeView)
        {
            this.Source = source;
            this.treeView = treeView;
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// The collection whose contents name the checked items; SetCheckedItems attaches its
        /// CollectionChanged handler and detaches it when another collection replaces it, and
        /// Dispose detaches it too.
        /// </summary>
        internal ObservableCollection<object> CheckedItems { get; set; }

        #endregion

        #region Internal Methods

        #region Property Changes

        /// <summary>
        /// Handles three cases: a node's ChildItemSource being set, which rebuilds that node's
        /// children from it; a change on the node's content, which reloads children when a child
        /// property changed or applies mapped expand or select state; and everything else, which
        /// goes to the base handler.
        /// </summary>
        internal override void Nodes_PropertyChanged(TreeViewNode node, PropertyChangeNotificationSource notificationSource, PropertyChangedEventArgs e)
        {
            if (notificationSource == PropertyChangeNotificationSource.Node &&
                e.PropertyName == "ChildItemSource")
            {
                PopulateNodes(node, node.ChildItemSource);
                node.SetDirty();

                for (var parentNode = node.ParentNode; parentNode != null; parentNode = parentNode.ParentNode)
                    parentNode.SetDirty();

                // The pending child source is cleared once it has been turned into nodes.
                node.childItemSource = null;
            }
            else if (notificationSource == PropertyChangeNotificationSource.Content)
            {
                // A content property counts as the child list when it matches the tree's
                // ChildPropertyName or the ChildPropertyName of any hierarchy descriptor, whatever
                // the content's type; the current children are then discarded and RequestTreeItems
                // loads them again from the content.
                if (this.treeView.HierarchyPropertyDescriptors.Any(hd => hd.ChildPropertyName == e.PropertyName) ||
                   (e.PropertyName == this.treeView.ChildPropertyName))
                {
                    // The node's cached Y amount less one is read before and after the reload, and
                    // ChildItemsSourceChanged receives both values.
                    var yAmount = node.GetYAmountCache() - 1;
                    //WPF-35027 Suspend and resume the collection changed instead of clearing the collection
                    node.ChildNodes.Suspend();
                    // The clear happens while ChildNodes notifications are suspended, and
                    // HasChildNodes is reset because RequestTreeItems reads the child source only
                    // for a node whose HasChildNodes is false.
                    node.ChildNodes.Clear();
                    node.HasChildNodes = false;
                    node.ChildNodes.Resume();
                    this.RootNode.SetDirty();
                    this.RequestTreeItems(node);
                    var newYAmount = node.GetYAmountCache() - 1;

                    // Only a visible, expanded node passes the change on to
                    // ChildItemsSourceChanged; a collapsed or hidden node just keeps its reloaded
                    // children.
                    if (IsNodeVisible(node) && node.IsExpanded)
                        ChildItemsSourceChanged(node, yAmount, newYAmount, e);
                }
                else if (this.treeView.HierarchyPropertyDescriptors.Any())
                {
                    var treeview = (this.treeView as SfTreeView);
                    var hierarchyTreeViewNode = TreeViewHelper.GetHierarchyPropertyDescriptor(treeview, node);
                    if (hierarchyTreeViewNode != null && hierarchyTreeViewNode.IsExpandedPropertyName == e.PropertyName &&
                TreeNestedCollectionView.ValidateExpandStateMappingName(hierarchyTreeViewNode, node))
                    {
                        bool isExpanded = treeview.GetExpandedState(node);
                        if (isExpanded) treeview.ExpandNode(node);
                        else treeview.CollapseNode(node);
                    }
                    else if (hierarchyTreeViewNode != null && hierarchyTreeViewNode.IsSelectedPropertyName == e.PropertyName
                && TreeNestedCollectionView.ValidateSelectedStateMappingName(hierarchyTreeViewNode, node))
                    {
                        (treeview.View as TreeNestedCollectionView).UpdateSelectionState(hierarchyTreeViewNode, node);
                    }
                }
            }
            else
            {
                // Notifications from any other source are handled by the base class.
                base.Nodes_PropertyChanged(node, notificationSource, e);
            }
        }

        #endregion       

        /// <summary>
        /// Get the first node or item based on SourceCollection's Enumerator.
        /// </summary>
        /// <returns>Node</returns>   
#pragma warning disable CA1031
        internal virtual object GetFirstItem()
        {
            // Any exception while enumerating Source is swallowed and gives null. When Source is
            // empty, or its first element is null, FirstItem stays null, so the next call
            // enumerates Source again.
            try
            {
                if (FirstItem == null)
                {
                    if (this.Source == null)
                    {
                        return null;
                    }

                    var enumerator = this.Source.GetEnumerator();

                    if (enumerator == null || !enumerator.MoveNext())
                    {
                        return null;
                    }

                    FirstItem = enumerator.Current;

                    return FirstItem;
                }
                else
                {
                    return FirstItem;
                }
            }
            catch
            {
                return null;
            }
        }
#pragma warning restore CA1031

        /// <summary>
        /// Create a RootNodes with the root IEnumerable for Tree View.
        /// </summary>
        /// <param name="rootItems">Root items.</param>
        internal void PopulateRootNodes(IEnumerable rootItems)
        {
            // Root items are created straight into Nodes with a null parent node.
            this.CreateTreeNodes(rootItems, this.Nodes, false, null);
        }

        /// <summary>
        /// Populates the Tree nodes based on RequestTreeItems event.
        /// </summary>
        /// <param name="args">Event object.</param>
        internal void PopulateTreeNodes(TreeViewRequestTreeItemsEventArgs args)
        {
            // A null ParentItem marks a request for the root level; the new nodes are added while
            // Nodes is suspended and resumed once afterwards. A null ChildItems leaves the root
            // nodes untouched.
            if (args.ParentItem == null)
            {
                if (args.ChildItems != null)
                {
                    this.Nodes.Suspend();
                    PopulateRootNodes(args.ChildItems as IEnumerable<object>);
                    this.Nodes.Resume();                    
                }                
            }
            else
            {
                // Child nodes are only created when the parent has none, so repeating a request
                // for a node that is already loaded changes nothing.
                if (args.ParentNode.ChildNodes.Count == 0)
                    this.PopulateNodes(args.ParentNode, args.ChildItems);
            }
        }

        /// <summary>
        /// Populates the given TreeViewNode with ChildItems available.
        /// </summary>
        /// <param name="parentNode">Tree node.</param>
        /// <param name="childItems">Child items.</param>
        internal void PopulateNodes(TreeViewNode parentNode, IEnumerable childItems)
        {
            // Replaces the parent's children with nodes made from childItems, all while ChildNodes
            // is suspended. HasChildNodes is set afterwards from the nodes that actually exist, so
            // a child source that yields no nodes leaves the node marked as having no children.
            parentNode.ChildNodes.Suspend();

            if (parentNode.ChildNodes.Any())
                parentNode.ChildNodes.Clear();

            this.CreateTreeNodes(childItems, parentNode.ChildNodes, false, parentNode);
            parentNode.ChildNodes.Resume();
            if (parentNode.ChildNodes.Any())
            {
                parentNode.HasChildNodes = true;
            }
            else
            {
                parentNode.HasChildNodes = false;
            }
        }

        /// <summary>
        /// Binds a new CheckedItems collection, and does nothing when CheckBoxMode is None. Without
        /// checkAllNodes it only moves the change handler to the new collection and leaves node
        /// states as they are. With checkAllNodes, nodes for the old items are unchecked first and
        /// nodes for the new items are then checked.
        /// </summary>
        internal override void SetCheckedItems(ObservableCollection<object> checkedItems, bool checkAllNodes = false)
        {
            if (this.treeView.CheckBoxMode == CheckBoxMode.None)
                return;
            if (CheckedItems != null)
            {
                CheckedItems.CollectionChanged -= CheckedItems_CollectionChanged;
            }
            var oldCheckedItems = CheckedItems;
            CheckedItems = checkedItems;
            // In Recursive mode with Instant population the state is also pushed through the whole
            // node tree from the root after each step, so children and parents of the changed
            // nodes follow.
            bool isInstantLoading = treeView.CheckBoxMode == CheckBoxMode.Recursive && treeView.NodePopulationMode == TreeNodePopulationMode.Instant;

            if (checkAllNodes)
            {
                if (oldCheckedItems != null && oldCheckedItems.Count > 0)
                {
                    UpdatedNodesIsChecked(oldCheckedItems, false);

                    if (isInstantLoading)
                    {
                        UpdateIsCheckedBasedOnCheckedItems(null, this.Nodes, false);
                    }
                }

                if (CheckedItems != null)
                {
                    UpdatedNodesIsChecked(CheckedItems, true);
                    if (isInstantLoading)
                    {
                        UpdateIsCheckedBasedOnCheckedItems(null, this.Nodes, true);
                    }
                }

            }

            if (CheckedItems != null)
            {
                CheckedItems.CollectionChanged += CheckedItems_CollectionChanged;
            }
        }

        /// <summary>
        /// Walks the tree to push a check state down and then up. If the parent already holds
        /// isChecked, UpdateChildNodes passes it to its descendants. Otherwise each child that
        /// holds it passes it down, a child that differs but has children is walked in turn, and
        /// after the last child of a level its ancestors are recomputed from it.
        /// </summary>
        internal override void UpdateIsCheckedBasedOnCheckedItems(TreeViewNode parentNode, TreeViewNodeCollection childNodes, bool isChecked)
        {
            if (childNodes == null)
                return;

            // Called from the root with a null parent: null?.IsChecked is null, which never equals
            // true or false, so the loop runs. Example with isChecked true and root nodes A (true)
            // and B (false, with children): A's state goes down to its descendants, B's children
            // are walked, and since B has no parent no ancestor update follows at the root level.
            if (parentNode?.IsChecked == isChecked)
            {
                UpdateChildNodes(parentNode, isChecked, isChecked);
            }
            else
            {
                for (int i = 0; i < childNodes.Count; i++)
                {
                    if (childNodes[i].IsChecked == isChecked)
                    {
                        UpdateChildNodes(childNodes[i], isChecked, isChecked);

                    }

                    else if (childNodes[i].ChildNodes.Any())
                    {
                        UpdateIsCheckedBasedOnCheckedItems(childNodes[i], childNodes[i].ChildNodes, isChecked);
                    }

                    if (i == childNodes.Count - 1 && childNodes[i].ParentNode != null)
                    {
                        UpdateParentNodesBasedonChildIsCheckedChanged(childNodes[i], childNodes[i].IsChecked, isChecked);
                    }
                }
            }

        }

        /// <summary>
        /// Sets the node of each listed item to cancheckitems, skipping items that have no node.
        /// SuspendPropertyChangeProcess is held for the whole loop and released afterwards.
        /// </summary>
        internal void UpdatedNodesIsChecked(ObservableCollection<object> checkedItems, bool cancheckitems)
        {

            if (checkedItems != null)
            {
                SuspendPropertyChangeProcess = true;

                for (int i = 0; i < checkedItems.ToList().Count; i++)
                {
                    var node = RootNode.GetNode(checkedItems[i], true);
                    if (node != null)
                    {
                        node.SetIsChecked(cancheckitems, false);
                    }
                }
                SuspendPropertyChangeProcess = false;
            }
        }

        /// <summary>
        /// Keeps check state right as nodes are added, removed or replaced. A new node whose
        /// content is listed in CheckedItems is checked, in Recursive mode the parent's state is
        /// recomputed from its children, and a removed or replaced node has its own content and its
        /// descendants' content taken out of CheckedItems.
        /// </summary>
        internal override void ProcessIsCheckedOnNodeCollectionChanged(NotifyCollectionChangedAction action, TreeViewNode newNode, TreeViewNode oldNode)
        {
            if (this.treeView.CheckBoxMode == CheckBoxMode.None)
                return;
            if (action == NotifyCollectionChangedAction.Add)
            {
                if (this.CheckedItems.Contains(newNode.Content))
                {
                    SuspendPropertyChangeProcess = true;
                    newNode.SetIsChecked(true, false);
                    SuspendPropertyChangeProcess = false;
                }

                if (newNode.ParentNode != null && treeView.CheckBoxMode == CheckBoxMode.Recursive)
                {
                    UpdateIsCheckedBasedOnChildNodes(newNode.ParentNode);
                }

            }
            else if (action == NotifyCollectionChangedAction.Remove)
            {
                if (oldNode.ParentNode != null && treeView.CheckBoxMode == CheckBoxMode.Recursive)
                {
                    UpdateIsCheckedBasedOnChildNodes(oldNode.ParentNode);
                }

                RemoveCheckedItemsRecursivly(oldNode);
            }
            else if (action == NotifyCollectionChangedAction.Replace)
            {
                if (this.CheckedItems.Contains(newNode.Content))
                {
                    SuspendPropertyChangeProcess = true;
                    newNode.SetIsChecked(true, false);
                    SuspendPropertyChangeProcess = false;
                }

                // On Replace the parent is recomputed only when the old and new nodes differ in
                // check state, since otherwise its children's states are unchanged.
                if (oldNode.IsChecked != newNode.IsChecked && newNode.ParentNode != null && treeView.CheckBoxMode == CheckBoxMode.Recursive)
                {
                    UpdateIsCheckedBasedOnChildNodes(newNode.ParentNode);
                }

                RemoveCheckedItemsRecursivly(oldNode);

            }
        }

        /// <summary>
        /// Mirrors one node's state into CheckedItems: true adds the content once, while false and
        /// null (indeterminate) both remove it, so a node set to null drops out of the list.
        /// </summary>
        internal override void UpdateCheckedItems(TreeViewNode node)
        {
            if (CheckedItems == null)
                return;

            // The flag makes CheckedItems_CollectionChanged ignore the add or remove made here, so
            // it does not set the node's state a second time.
            SuspendCheckedItemsChangeProcess = true;

            if (node.IsChecked == true)
            {
                if (!CheckedItems.Contains(node.Content))
                {
                    CheckedItems.Add(node.Content);
                }
            }
            else
            {
                CheckedItems.Remove(node.Content);
            }

            SuspendCheckedItemsChangeProcess = false;
        }

        /// <summary>
        /// Removes the node's content and then, depth first, each descendant's content. Each call
        /// sets the flag before its own removal, so a returning nested call clearing it does not
        /// affect the next child's removal.
        /// </summary>
        internal void RemoveCheckedItemsRecursivly(TreeViewNode node)
        {
            if (CheckedItems == null)
                return;

            SuspendCheckedItemsChangeProcess = true;

            CheckedItems.Remove(node.Content);

            for (int i = 0; i < node.ChildNodes.Count; i++)
            {
                RemoveCheckedItemsRecursivly(node.ChildNodes[i]);
            }

            SuspendCheckedItemsChangeProcess = false;
        }


        #endregion

        #region Protected Methods

        /// <summary>
        /// Rebuilds the node collection from scratch: the old one is disposed, and the handlers are
        /// attached to the new one before PopulateTree, so nodes created during population already
        /// report through them. Before the view is loaded, AutoExpandMode AllNodes calls
        /// ExpandNodes(-1) and RootNodes calls ExpandNodes(0); otherwise children are requested for
        /// the root nodes.
        /// </summary>
        protected internal override void EnsureInitialized()
        {            
            this.refreshMode = TreeViewRefreshMode.None;
            if (this.NodeCollection != null)
            {
                this.NodeCollection.Dispose();
                this.NodeCollection = null;
            }
            this.NodeCollection = new TreeViewNodeCollection(null);

            this.NodeCollection.NodePropertyChanged += (Nodes_PropertyChanged);
            this.NodeCollection.NodeCollectionChanged += (Nodes_CollectionChanged);
            this.PopulateTree();

            if (this.treeView != null)
            {
                if (this.treeView.AutoExpandMode == AutoExpandMode.AllNodes &&
                    !(this.treeView as SfTreeView).IsViewLoaded)
                    ExpandNodes(-1);
                else if (this.treeView.AutoExpandMode == AutoExpandMode.RootNodes &&
                        !(this.treeView as SfTreeView).IsViewLoaded)
                    ExpandNodes(0);
                else
                    this.RequestTreeItems(this.Nodes);
            }
        }

        internal void Add(object item)
        {
            // The item goes into the list that TreeViewHelper derives from SourceCollection.
            var list = TreeViewHelper.GetSourceListCollection(this.SourceCollection);            
            list.Add(item);
        }

        internal void Remove(object item)
        {
            var list = TreeViewHelper.GetSourceListCollection(this.SourceCollection);

            // An item that is not in the list is ignored.
            if(list.Contains(item))
            {
                list.Remove(item);
            }
        }

        protected internal override TreeViewNodeCollection GetNodes()
        {
            // Builds the nodes lazily on first access, and again whenever a deferred refresh is
            // pending, before handing back the base collection.
            if (this.NodeCollection == null || this.refreshMode == TreeViewRefreshMode.DeferRefresh)  
            {
                this.EnsureInitialized();
            }

            return base.GetNodes();            
        }

        protected internal override TreeViewNode CreateTreeNode(object item, int level, bool isExpanded, TreeViewNode parentNode)
        {
            // Gives each new node its first check state. In Recursive mode, under a parent that
            // passes state to its children and is itself true or false, the node takes the
            // parent's state and CheckedItems is updated for it. Otherwise the node is checked
            // only if its item is already in CheckedItems. Example: under a checked parent the
            // child starts checked and its item joins CheckedItems; under an indeterminate parent
            // it keeps its default.
            var node = new TreeViewNode(item, level, isExpanded, parentNode);

            if (this.treeView.CheckBoxMode == CheckBoxMode.Recursive && parentNode!=null && parentNode.ShouldUpdateChildNodes)
            {
                if (parentNode.IsChecked != null)
                {
                    SuspendPropertyChangeProcess = true;
                    node.SetIsChecked(parentNode.IsChecked, true);
                    SuspendPropertyChangeProcess = false;
                    UpdateCheckedItems(node);
                }
            }
            else
            {
                if (CheckedItems != null && CheckedItems.Contains(item))
                {
                    SuspendPropertyChangeProcess = true;
                    node.SetIsChecked(true, false);
                    SuspendPropertyChangeProcess = false;
                }
            }
            return node;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the ICollectionView of TreeView.
        /// </summary>
        public IEnumerable SourceCollection
        {
            get
            {
                // Goes through the virtual GetSource, so an override there changes what
                // SourceCollection, Add and Remove work on.
                return this.GetSource();
            }
        }

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Sets the source collection. 
        /// </summary>
        /// <param name="source">IEnumerable object collection</param>
        protected virtual void SetSource(IEnumerable source)
        {
            this.Source = source;
        }

        /// <summary>
        /// Get the source collection.
        /// </summary>
        /// <returns>IEnumerable object collection</returns>
        protected virtual IEnumerable GetSource()
        {
            return this.Source;
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool isDisposing)
        {
            // Unsubscribes from CheckedItems and the node collection before base disposal, then
            // clears Source and detaches the tree view last.
            if (CheckedItems != null)
            {
                CheckedItems.CollectionChanged -= CheckedItems_CollectionChanged;
                CheckedItems = null;
            }
            if (this.NodeCollection != null)
            {
                this.NodeCollection.NodePropertyChanged -= (Nodes_PropertyChanged);
                this.NodeCollection.NodeCollectionChanged -= (Nodes_CollectionChanged);
                this.Nodes.ChildItems = null;                
            }
            base.Dispose(isDisposing);
            this.Source = null;            
            this.DetachTreeView();
        }
        #endregion

        #region Private Methods

        private void CheckedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Applies outside edits of CheckedItems to nodes; edits made while
            // SuspendCheckedItemsChangeProcess is set are skipped. Add checks the node of the
            // first new item, Remove unchecks the node of the first old item, Replace does both,
            // and Reset unchecks each node that enumerating RootNode yields. Items without a node
            // are ignored.
            if (SuspendCheckedItemsChangeProcess )
                return;
            SuspendPropertyChangeProcess = true;
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                TreeViewNode node = RootNode.GetNode(e.NewItems[0], false);
                if (node != null)
                {
                    node.SetIsChecked(true, false);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                TreeViewNode node = RootNode.GetNode(e.OldItems[0], false);
                if (node != null)
                {
                    node.SetIsChecked(false, false);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Replace)
            {
                TreeViewNode node = RootNode.GetNode(e.OldItems[0], false);
                if (node != null)
                {
                    node.SetIsChecked(false, false);
                }
                node = RootNode.GetNode(e.NewItems[0], false);
                if (node != null)
                {
                    node.SetIsChecked(true, false);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                foreach (TreeViewNode node in RootNode)
                {
                    node.SetIsChecked(false, false);
                }
            }
            SuspendPropertyChangeProcess = false;
        }
        #endregion
    }
}
