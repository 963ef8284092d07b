// Stand-in for Syncfusion's tree view engine node (Syncfusion.UI.Xaml.TreeView.Engine), as the first-commit SfTreeView
// sources (026) use it: the node of one item, with its children, expand and check state and level.
namespace Syncfusion.UI.Xaml.TreeView.Engine
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Linq;

    public class TreeViewNode : INotifyPropertyChanged
    {
        internal IEnumerable childItemSource;
        private object content;
        private bool isExpanded;
        private bool hasChildNodes;
        private bool? isChecked = false;
        private int level;
        private TreeViewNodeCollection childNodes;

        public TreeViewNode()
        {
        }

        internal TreeViewNode(object content, int level, bool isExpanded, TreeViewNode parentNode)
        {
            this.content = content;
            this.level = level;
            this.isExpanded = isExpanded;
            this.ParentNode = parentNode;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The item (bound view) or the value (unbound nodes) the node shows.</summary>
        public object Content
        {
            get { return this.content; }
            set
            {
                if (!Equals(this.content, value))
                {
                    this.content = value;
                    this.OnPropertyChanged(nameof(this.Content));
                }
            }
        }

        public TreeViewNode ParentNode { get; internal set; }

        /// <summary>Depth of the node; root nodes are level 0. A node taken into a collection gets its level there.</summary>
        public int Level
        {
            get { return this.level; }
            internal set
            {
                this.level = value;
                if (this.childNodes != null)
                {
                    foreach (var child in this.childNodes)
                    {
                        child.Level = value + 1;
                    }
                }
            }
        }

        public TreeViewNodeCollection ChildNodes
        {
            get { return this.childNodes ?? (this.childNodes = new TreeViewNodeCollection(this)); }
        }

        public bool HasChildNodes
        {
            get { return this.hasChildNodes || (this.childNodes != null && this.childNodes.Count > 0); }
            set
            {
                if (this.hasChildNodes != value)
                {
                    this.hasChildNodes = value;
                    this.OnPropertyChanged(nameof(this.HasChildNodes));
                }
            }
        }

        public bool IsExpanded
        {
            get { return this.isExpanded; }
            set
            {
                if (this.isExpanded != value)
                {
                    this.isExpanded = value;
                    this.SetDirty();
                    this.OnPropertyChanged(nameof(this.IsExpanded));
                }
            }
        }

        /// <summary>Check state; null when only some child nodes are checked.</summary>
        public bool? IsChecked
        {
            get { return this.isChecked; }
            set { this.SetIsChecked(value, true); }
        }

        public bool IsSelected { get; internal set; }

        /// <summary>Child items (bound view) to make the child nodes from; setting it rebuilds them.</summary>
        public IEnumerable ChildItemSource
        {
            get { return this.childItemSource; }
            set
            {
                this.childItemSource = value;
                this.OnPropertyChanged(nameof(this.ChildItemSource));
            }
        }

        /// <summary>Whether the expander plays its animation (the item keeps its expander view meanwhile).</summary>
        public bool ShowExpanderAnimation { get; internal set; }

        /// <summary>Rows shown below the node while it is expanded.</summary>
        internal int VisibleNodesCount
        {
            get { return this.GetYAmountCache() - 1; }
        }

        /// <summary>Whether child nodes made later take this node's check state.</summary>
        internal bool ShouldUpdateChildNodes { get; private set; }

        /// <summary>The collection that holds this node (its parent's ChildNodes or the root nodes).</summary>
        internal TreeViewNodeCollection OwnerCollection { get; set; }

        internal void SetIsChecked(bool? value, bool shouldUpdateChildNodes)
        {
            this.ShouldUpdateChildNodes = shouldUpdateChildNodes;
            if (this.isChecked != value)
            {
                this.isChecked = value;
                this.OnPropertyChanged(nameof(this.IsChecked));
            }
        }

        /// <summary>Marks the rows of this node and of the tree above it as changed.</summary>
        internal void SetDirty()
        {
            this.OwnerCollection?.OnSubtreeChanged();
        }

        /// <summary>Rows the node takes in the tree: itself and, when expanded, the rows of its child nodes.</summary>
        internal int GetYAmountCache()
        {
            var amount = 1;
            if (this.isExpanded && this.childNodes != null)
            {
                foreach (var child in this.childNodes)
                {
                    amount += child.GetYAmountCache();
                }
            }

            return amount;
        }

        /// <summary>Rows the child nodes would take if the (collapsed) node were expanded.</summary>
        internal int GetYAmountCacheOfCollaspedNode()
        {
            return this.childNodes == null ? 0 : this.childNodes.Sum(child => child.GetYAmountCache());
        }

        /// <summary>Whether the node is shown: every node above it is expanded.</summary>
        internal bool IsVisible()
        {
            for (var parent = this.ParentNode; parent != null; parent = parent.ParentNode)
            {
                if (!parent.IsExpanded)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>Row index of the node in the shown tree, counted from the first root node.</summary>
        internal int GetRowIndex()
        {
            var siblings = this.OwnerCollection;
            var index = this.ParentNode == null ? 0 : this.ParentNode.GetRowIndex() + 1;
            if (siblings != null)
            {
                foreach (var sibling in siblings)
                {
                    if (sibling == this)
                    {
                        break;
                    }

                    index += sibling.GetYAmountCache();
                }
            }

            return index;
        }

        internal void OnContentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OwnerCollection?.RaiseNodePropertyChanged(this, PropertyChangeNotificationSource.Content, e);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            var args = new PropertyChangedEventArgs(propertyName);
            this.PropertyChanged?.Invoke(this, args);
            this.OwnerCollection?.RaiseNodePropertyChanged(this, PropertyChangeNotificationSource.Node, args);
        }

        public override string ToString()
        {
            return this.content?.ToString() ?? base.ToString();
        }
    }
}
