// Stand-in for Syncfusion's TopLevelNode (Syncfusion.UI.Xaml.TreeView.Engine), as the first-commit SfTreeView sources (026)
// use it: the rows of the shown tree (every root node and, below each expanded node, its child nodes) over the root nodes.
namespace Syncfusion.UI.Xaml.TreeView.Engine
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    public class TopLevelNode : IEnumerable<TreeViewNode>
    {
        private readonly List<TreeViewNode> rows = new List<TreeViewNode>();
        private TreeViewNodeCollection rootNodes;
        private int version = -1;
        private bool isDirty = true;

        public TopLevelNode(TreeViewNodeCollection nodes)
        {
            this.rootNodes = nodes;
        }

        internal TreeViewNodeCollection RootNodes
        {
            get { return this.rootNodes; }
            set
            {
                this.rootNodes = value;
                this.isDirty = true;
            }
        }

        /// <summary>Setting it true makes the rows be built anew on the next read.</summary>
        internal bool ResetCache
        {
            get { return this.isDirty; }
            set { this.isDirty |= value; }
        }

        /// <summary>Number of rows of the shown tree.</summary>
        public int Count
        {
            get { return this.Rows.Count; }
        }

        public TreeViewNode this[int index]
        {
            get { return index >= 0 && index < this.Rows.Count ? this.Rows[index] : null; }
        }

        private List<TreeViewNode> Rows
        {
            get
            {
                var currentVersion = this.rootNodes?.Version ?? 0;
                if (this.isDirty || this.version != currentVersion)
                {
                    this.rows.Clear();
                    if (this.rootNodes != null)
                    {
                        AddRows(this.rootNodes, this.rows, false);
                    }

                    this.version = currentVersion;
                    this.isDirty = false;
                }

                return this.rows;
            }
        }

        internal void SetDirty()
        {
            this.isDirty = true;
        }

        /// <summary>Row of a node, or of the node that shows the given item; -1 when it is not shown.</summary>
        public int IndexOf(object item)
        {
            var rows = this.Rows;
            if (item is TreeViewNode node)
            {
                return rows.IndexOf(node);
            }

            return rows.FindIndex(row => Equals(row.Content, item));
        }

        /// <summary>The node of the given item (or the node itself); with includeCollapsed also below collapsed nodes.</summary>
        internal TreeViewNode GetNode(object item, bool includeCollapsed)
        {
            if (item == null || this.rootNodes == null)
            {
                return null;
            }

            var nodes = new List<TreeViewNode>();
            AddRows(this.rootNodes, nodes, includeCollapsed);
            return nodes.FirstOrDefault(node => node == item || Equals(node.Content, item));
        }

        /// <summary>Puts a node among the root nodes at the given position.</summary>
        internal void Insert(int index, TreeViewNode node)
        {
            this.rootNodes.Insert(Math.Max(0, Math.Min(index, this.rootNodes.Count)), node);
        }

        /// <summary>Takes a node out of the collection that holds it.</summary>
        internal void Remove(TreeViewNode node)
        {
            var owner = node?.OwnerCollection ?? this.rootNodes;
            owner?.Remove(node);
        }

        public IEnumerator<TreeViewNode> GetEnumerator()
        {
            return this.Rows.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        private static void AddRows(IEnumerable<TreeViewNode> nodes, List<TreeViewNode> rows, bool includeCollapsed)
        {
            foreach (var node in nodes)
            {
                rows.Add(node);
                if ((includeCollapsed || node.IsExpanded) && node.ChildNodes.Count > 0)
                {
                    AddRows(node.ChildNodes, rows, includeCollapsed);
                }
            }
        }
    }
}
