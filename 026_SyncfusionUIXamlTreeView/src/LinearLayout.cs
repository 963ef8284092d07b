/*
 * Lays out tree view rows as a flat list with one row per node in the root node collection.
 * EnsureItems walks rows from the first visible line until the accumulated row heights fill the
 * viewport, and for each row it reuses, recycles or creates a TreeViewItemInfo container,
 * recording the row's height in the container's RowHeights. ArrangeItems then places each element
 * at its visible line origin, applies clipping and starts any pending expand or collapse
 * animation. The items list is the shared state: the other methods mark entries dirty, shift or
 * reset their ItemIndex, or dispose them, and the next EnsureItems pass acts on those flags.
 * NodeInAnimation is read by both passes and cleared at the end of ArrangeItems, so EnsureItems
 * has to run before ArrangeItems for an animation to play.
 */
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
using Syncfusion.UI.Xaml.TreeView.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using Windows.Foundation;
using System.Diagnostics.CodeAnalysis;

namespace Syncfusion.UI.Xaml.TreeView
{
    /// <summary>
    /// Row index and node index are the same here, because GetItemIndex returns the row index
    /// unchanged.
    /// </summary>
    internal class LinearLayout : LayoutBase
    {
        
        public LinearLayout()
            : base()
        {
            this.items = new List<TreeViewItemInfo>();
        }

        /// <summary>
        /// Pool of realized containers; an entry whose ItemIndex is -1 shows no row and can be
        /// handed to another row by RecycleTreeViewItem.
        /// </summary>
        internal List<TreeViewItemInfo> items { get; set; }
   
        /// <summary>
        /// Positions every container that has a visible line, hides the ones that do not, and
        /// updates the current and selected flags before layout.
        /// </summary>
        internal override void ArrangeItems(Size size)
        {
            var totalwidth = 0.0;
            var itemSize = 0.0;
            var origin = 0.0;
            var x = 0.0;
            // Row of the node being expanded or collapsed, computed once so that the node's own
            // row is excluded from the animation below.
            int index = this.TreeView.View.RootNode.IndexOf(NodeInAnimation);
            for (int i = 0; i < this.items.Count; i++)
            {
                var itemInfo = this.items[i];
                // Items for which CheckItemVisibility returns true are skipped without layout.
                if (TreeViewHelper.CheckItemVisibility(itemInfo.Element))
                {
                    continue;
                }

                // A null line means the item's row is outside the visible lines, so the element is
                // hidden and marked dirty to be rebuilt if the row scrolls back in.
                var info = this.GetVisibleLineInfo(itemInfo.ItemIndex);
                if (info == null)
                {
                    TreeViewHelper.SetItemVisibility(itemInfo.Element, false);
                    itemInfo.IsDirty = true;
                    continue;
                }

                // With a ScrollOwner the line origin is shifted by the scroll offset truncated to
                // int, e.g. origin 40 and offset 120.7 give 160.
                origin = info.Origin;
                if (this.TreeView.TreeNodeContainer.ScrollOwner != null)
                    origin += (int)this.TreeView.TreeNodeContainer.ScrollOffset;

                totalwidth = size.Width;
                itemSize = info.Size;

                // CurrentItem and SelectedItems are compared against both the node and its
                // content, since either one may be stored there.
                itemInfo.IsCurrentItem = this.TreeView.CurrentItem == itemInfo.Node || this.TreeView.CurrentItem == itemInfo.Node.Content;
                var issel = this.TreeView.SelectedItems.Contains(itemInfo.Node) || this.TreeView.SelectedItems.Contains(itemInfo.Node.Content);
                itemInfo.IsSelectedItem = issel;
                TreeViewHelper.LayoutItem(itemInfo.Element, x, origin, totalwidth, itemSize);

                if (this.TreeView.IsAnimationEnabled && itemInfo.AnimationType != AnimationType.None)
                {
                    // The expanded or collapsed node itself keeps its place; only the rows around
                    // it are animated.
                    if (itemInfo.ItemIndex == index)
                    {
                        itemInfo.AnimationType = AnimationType.None;
                    }
                    if (itemInfo.AnimationType != AnimationType.None)
                    {
                        ApplyAnimationOnExpandCollapse(itemInfo);
                    }
                }

                // Partially visible rows are clipped. With both flags the full row rectangle is
                // kept. With IsClippedOrigin only the bottom ClippedSize pixels are kept, e.g.
                // Size 40 and ClippedSize 15 give a rect from y 25 with height 15. With
                // IsClippedCorner only the top ClippedSize pixels are kept.
                if (info.IsClipped)
                {
                    if (info.IsClippedOrigin && info.IsClippedCorner)
                        itemInfo.Element.Clip = new Microsoft.UI.Xaml.Media.RectangleGeometry(){ Rect = new Rect(0, 0, (int)totalwidth, (int)info.Size) };
                    else if (info.IsClippedOrigin)
                        itemInfo.Element.Clip = new Microsoft.UI.Xaml.Media.RectangleGeometry(){ Rect = new Rect(0, (int)(info.Size - info.ClippedSize), (int)totalwidth, (int)info.ClippedSize) };
                    else if (info.IsClippedCorner)
                        itemInfo.Element.Clip = new Microsoft.UI.Xaml.Media.RectangleGeometry(){ Rect = new Rect(0, 0, (int)totalwidth, (int)info.ClippedSize) };
                }
                else
                    itemInfo.Element.Clip = null;

                info = null;
                itemInfo = null;
            }
            // Clearing the animated node makes the animation play once per expand or collapse
            // instead of on every arrange.
            this.NodeInAnimation = null;
        }
     
        /// <summary>
        /// Fills the viewport starting at the first visible body line, binding each row to a
        /// container, and hides containers that end up unused.
        /// </summary>
        internal override void EnsureItems(VisibleLinesCollection visibleLines)
        {
            // With no visible lines there is nothing to realize, and indexing visibleLines below
            // would fail.
            if (visibleLines.Count <= 0)
                return;
            
            var firstLine = visibleLines[visibleLines.FirstBodyVisibleIndex].LineIndex;
            var lastLine = visibleLines[visibleLines.LastBodyVisibleIndex].LineIndex;
            // Every item starts unensured, and the loop below marks only the rows it binds.
            // Animation types are cleared only when no expand or collapse is pending, so a pending
            // one survives until ArrangeItems.
            for (int i = 0; i < this.items.Count; i++)
            {
                var item = this.items[i];
                if(NodeInAnimation == null)
                    item.AnimationType = AnimationType.None;
                
                item.IsEnsured = false;
                item = null;
            }

            var info = visibleLines.GetVisibleLineAtLineIndex(firstLine);
            var currentRowsOrigin = info.Origin;
            var ensuredNextRowOrigin = currentRowsOrigin;
            // When no containers exist yet, the fill limit is extended by one item height, e.g.
            // RenderSize 300 and ItemHeight 40 give 340.
            var viewportHeight = this.TreeView.TreeNodeContainer.ScrollRows.RenderSize + ((this.items.Count == 0) ? this.TreeView.ItemHeight : 0d);
            var itemspacing = 0.0;

            //Suspend updates to improve performance
            this.TreeView.TreeNodeContainer.RowHeights.SuspendUpdates();

            // Rows are realized until the summed heights reach the fill limit or the last row is
            // reached.
            for (int rowIndex = firstLine; (ensuredNextRowOrigin < viewportHeight && (rowIndex <= (this.TreeView.TreeNodeContainer.RowCount - 1))); rowIndex++)
            {
                var rowtype = ItemType.Node;
                TreeViewNode node = null;
                var showexpander = false;
                int childcount = 0;
                var hasChildNodes = false;
                int nodelevel = 0;

                // In this flat layout the child index equals the row index, and childcount is
                // always 1.
                var childindex = this.GetItemIndex(rowIndex, out childcount);
                TopLevelNode rootNode = this.TreeView.View.RootNode;
                if (rootNode.Count > childindex)
                {
                    node = rootNode[childindex];
                    hasChildNodes = rootNode[childindex].HasChildNodes;
                    nodelevel = rootNode[childindex].Level;
                    showexpander = rootNode[childindex].ShowExpanderAnimation;
                }
                else
                {
                    throw (new InvalidOperationException("Something happened wrongly, look into the code"));
                }

                TreeViewItemInfo itemInfo = null;
                // Looks for a container already bound to this node with the same type, child state
                // and expander animation flag. If it was showing another row, it is marked dirty
                // so it gets rebound.
                for (int i = 0; i < this.items.Count; i++)
                {
                    var item = this.items[i];
                    if (item.Node == node && item.ItemType == rowtype && item.Node.HasChildNodes == hasChildNodes && item.Node.ShowExpanderAnimation == showexpander)
                    {
                        if (item.ItemIndex != rowIndex)
                            item.IsDirty = true;

                        itemInfo = item;
                        item = null;
                        break;
                    }
                    item = null;                    
                }

                // A clean match needs no update; only its row height is added to the running
                // origin.
                if (itemInfo != null && !itemInfo.IsDirty)
                {
                    ensuredNextRowOrigin += this.TreeView.TreeNodeContainer.RowHeights[rowIndex];
                    itemInfo.IsEnsured = true;
                    continue;
                }

                if (itemInfo == null)
                {
                    //check if any item needs to be recycled
                    itemInfo = this.RecycleTreeViewItem(rowIndex, lastLine, rowtype, hasChildNodes, nodelevel);
                }

                // A recycled container is rebound to this row; otherwise a new one is created and
                // added to the pool.
                if (itemInfo != null)
                {
                    this.UpdateTreeViewItem(itemInfo, rowIndex, rowtype, node);
                }
                else
                {
                    itemInfo = this.CreateTreeViewItem(rowIndex, rowtype, node);
                    this.items.Add(itemInfo);
                }

                this.TreeView.ItemGenerator.UpdateIndentation(itemInfo);

                // SetRowHeight returns the measured row height, or 0 for non-Node item types, and
                // advances the origin for the loop condition.
                ensuredNextRowOrigin += SetRowHeight(itemInfo, itemspacing); ;

                // After updating or creating a container, it must be ensured and bound; otherwise
                // this throws.
                if (!(itemInfo.IsEnsured && (itemInfo.ItemType != default(ItemType) || itemInfo.Node != null)))
                {
                    throw (new InvalidOperationException("Something went wrong, contact syncfusion support with stack trace"));
                }

                itemInfo = null;
            }

            // Row height updates are resumed only after all rows are sized, so the scroll bar
            // below sees the final heights.
            this.TreeView.TreeNodeContainer.RowHeights.ResumeUpdates();

            this.TreeView.TreeNodeContainer.UpdateScrollBar();

            // Containers not bound in this pass are hidden and get ItemIndex -1, which makes them
            // candidates for recycling.
            for (int i = 0; i < this.items.Count; i++)
            {
                var item = this.items[i];
                if (!item.IsEnsured)
                {
                    TreeViewHelper.SetItemVisibility(item.Element, false);
                    item.ItemIndex = -1;
                }
                item = null;
            }

            this.ValidateAndScroll();

            // The count differs when containers were created in this pass, and their elements are
            // then added to the panel if not already there.
            if (this.items.Count != this.TreeView.TreeNodeContainer.Children.Count)
            {
                foreach(var item in this.items)
                {
                    TreeViewItem element = item.Element;
                    if (!this.TreeView.TreeNodeContainer.Children.Contains(element))
                        this.TreeView.TreeNodeContainer.Children.Add(element);
                }
            }
        }

        /// <summary>
        /// Adds only the ensured elements to the container panel, at index 0.
        /// </summary>
        internal override void AddChildren()
        {
            if (this.items == null)
                return;

            for (int i = 0; i < this.items.Count; i++)
            {
                var item = this.items[i];
                if (!item.IsEnsured)
                {
                    item = null;
                    continue;
                }
                this.TreeView.TreeNodeContainer.AddChild(item.Element, 0);
                item = null;
            }
        }

        internal override void UpdateRowCount()
        {
            // One row per flattened node, so the row count is the number of nodes in the root node
            // collection.
            this.TreeView.TreeNodeContainer.RowCount = this.TreeView.View.RootNode.Count;
        }

        /// <summary>
        /// Finds the container bound to the node that itemdata resolves to. Containers with
        /// ItemIndex -1 count only when includeInvisibleNodes is true. A null itemdata or no match
        /// returns null.
        /// </summary>
        internal override TreeViewItemInfoBase GetItemInfo(object itemdata, bool includeInvisibleNodes = false)
        {
            if (itemdata == null)
                return null;

            for (int i = 0; i < this.items.Count; i++)
            {
                var item = this.items[i];
                var node = this.TreeView.View.RootNode.GetNode(itemdata, false);
                if ((item.ItemIndex >= 0 | includeInvisibleNodes) && item.Node == node)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first container showing the given row, or null for a negative index or no
        /// match.
        /// </summary>
        internal override TreeViewItemInfoBase GetItemInfo(int itemIndex)
        {
            if (itemIndex < 0)
                return null;
            return this.items.FirstOrDefault(item => item.ItemIndex == itemIndex);
        }

        internal override int GetItemIndex(int rowIndex, out int childcount)
        {
            childcount = 1;
            return rowIndex;
        }

        /// <summary>
        /// Resolves itemData to its node when no container is given, then marks that container
        /// dirty so the next EnsureItems pass rebuilds it.
        /// </summary>
        internal override void RefreshTreeViewItem(object itemData, TreeViewItemInfoBase itemInfo = null)
        {
            if (itemInfo == null)
            {
                var node = itemData as TreeViewNode;
                if (node == null && this.TreeView.View != null)
                    node = this.TreeView.View.RootNode.GetNode(itemData, false);

                itemInfo = this.GetItemInfo(node, false);
            }

            if (itemInfo != null)
                itemInfo.IsDirty = true;
        }

        /// <summary>
        /// An itemIndex of -1 marks every container dirty; otherwise only those showing that row
        /// are marked.
        /// </summary>
        internal override void RefreshTreeViewItems(int itemIndex = -1)
        {
            if (this.TreeView == null || this.items == null)
                return;

            for (int i = 0; i < this.items.Count; i++)
            {
                var item = this.items[i];
                if (itemIndex == -1 || item.ItemIndex == itemIndex)
                {
                    item.IsDirty = true;
                }
                item = null;
            }

        }

        /// <summary>
        /// Unbinds every container from its row and marks it dirty, so the next ensure pass
        /// recycles or rebinds all of them.
        /// </summary>
        internal override void ResetTreeViewItems()
        {
            if (this.items == null)
                return;
            
            for (int i = 0; i < this.items.Count; i++)
            {
                var item = this.items[i];
                item.ItemIndex = -1;
                item.IsDirty = true;
                item = null;
            }
        }

        /// <summary>
        /// Marks dirty only the containers of the given item type.
        /// </summary>
        internal override void ResetTreeViewItems(ItemType type, bool needToReload=false)
        {
            if (this.items == null)
                return;
            
            for (int i = 0; i < this.items.Count; i++)
            {
                var item = this.items[i];
                if (item.ItemType == type)
                {
                    item.IsDirty = true;
                }
                item = null;
            }
        }

        /// <summary>
        /// Besides marking each container dirty, flags its expander view for reload on the next
        /// rebuild.
        /// </summary>
        internal override void ResetExpanderViewItems()
        {
            if (this.items == null)
                return;
            
            for (int i = 0; i < this.items.Count; i++)
            {
                var item = this.items[i];
                item.IsDirty = true;
                item.NeedToReloadExpanderView = true;
            }
        }

        /// <summary>
        /// Besides marking each container dirty, flags its content view for reload on the next
        /// rebuild.
        /// </summary>
        internal override void ResetContentViewItems()
        {
            if (this.items == null)
                return;
            
            for (int i = 0; i < this.items.Count; i++)
            {
                var item = this.items[i];
                item.IsDirty = true;
                item.NeedToReloadContentView = true;
            }
        }

        /// <summary>
        /// Disposes every container and empties the pool; the next EnsureItems pass creates new
        /// containers.
        /// </summary>
        internal override void UnLoadTreeViewItems()
        {
            if (this.items == null)
                return;
            
            for (int i = 0; i < this.items.Count; i++)
            {
                var item = this.items[i];
                item.Dispose();
                item = null;
            }
            this.items.Clear();
        }

        /// <summary>
        /// Refreshes the selection visuals of the containers currently flagged as selected.
        /// </summary>
        internal override void UpdateSelectedItems()
        {
            if (this.items == null)
                return;
            
            for (int i = 0; i < this.items.Count; i++)
            {
                var item = this.items[i];
                if (item.IsSelectedItem)
                {
                    item.InvalidateSelectedItemView();
                }
            }
        }

        /// <summary>
        /// Re-measures a container's row height after its content changes. Non-Node item types
        /// start from size 0 instead of ItemHeight.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Verified. Suppression is  OK here.")]
        internal bool SetRowHeightForDynamicChange(TreeViewItemInfo itemInfo)
        {
            double itemsize = 0;

            if (itemInfo.ItemType == ItemType.Node)
                itemsize = this.TreeView.ItemHeight;

            return SetRowHeight(itemInfo, itemInfo.ItemIndex, ref itemsize);
        }

        /// <summary>
        /// Containers that show no row are ignored. A forced layout is requested only when the
        /// stored row height actually changed.
        /// </summary>
        internal override void UpdateTreeViewItemSize(TreeViewItemInfoBase itemInfo)
        {
            if (itemInfo.ItemIndex < 0)
                return;
           
            var isUpdated = SetRowHeightForDynamicChange((TreeViewItemInfo)itemInfo);
            
            if (isUpdated)
                TreeViewHelper.InvalidateForceLayout(this.TreeView.TreeNodeContainer);
        }

        /// <summary>
        /// Refreshes the focus visuals of the containers flagged as the current item.
        /// </summary>
        internal override void UpdateFocusBorderItems()
        {
            if (this.items == null)
                return;
            
            for (int i = 0; i < this.items.Count; i++)
            {
                var item = this.items[i];
                if (item.IsCurrentItem)
                {
                    item.InvalidateCurrentItem();
                }
            }
        }

        /// <summary>
        /// Without needtorefresh, IsCurrentItem is cleared only on containers whose node is no
        /// longer CurrentItem. With it, IsCurrentItem is cleared on every container that has it
        /// set.
        /// </summary>
        internal override void RefreshBorderSelectionItems(bool needtorefresh = false)
        {
            if (this.items == null)
                return;
            
            for (int i = 0; i < this.items.Count; i++)
            {
                var item = this.items[i];

                //set currentItem to false
                if (((item.Node != this.TreeView.CurrentItem) && item.IsCurrentItem && !needtorefresh )
                    || (needtorefresh && item.IsCurrentItem))
                {
                    item.IsCurrentItem = false;
                }
                item = null;
            }
        }

        /// <summary>
        /// Keeps container row indexes in step with inserts and removals in the node list. For an
        /// Add at index 5 with count 3, row 7 becomes 10. For a Remove at index 5 with count 3,
        /// rows 5 to 7 become -1 and row 9 becomes 6.
        /// </summary>
        internal override void ProcessCollectionChanged(NotifyCollectionChangedAction action, int index, int count)
        {
            if (action == NotifyCollectionChangedAction.Add)
            {
                for (int i = 0; i < this.items.Count; i++)
                {
                    var item = this.items[i];
                    if (item.ItemIndex >= index)
                        item.ItemIndex += count;
                    item = null;
                }               
            }
            else if (action == NotifyCollectionChangedAction.Remove)
            {
                for (int i = 0; i < this.items.Count; i++)
                {
                    var item = this.items[i];
                    if (item.ItemIndex >= index)
                    {
                        if (item.ItemIndex < index + count)
                            item.ItemIndex = -1;
                        else
                            item.ItemIndex -= count;
                    }
                    item = null;
                }          
            }
        }

        /// <summary>
        /// Disposes all containers and drops the pool before the base class cleanup.
        /// </summary>
        internal override void Dispose()
        {
            this.UnLoadTreeViewItems();
            this.items = null;
            base.Dispose();
        }


        /// <summary>
        /// Starts the storyboard for a container's pending animation type, then clears the type so
        /// it is not replayed.
        /// </summary>
        void ApplyAnimationOnExpandCollapse(TreeViewItemInfo item)
        {
            if (this.NodeInAnimation == null)
                return;

            var count = 0;
            // When expanding, rows start shifted up by the number of visible child nodes, e.g. 3
            // nodes at ItemHeight 40 start at Y -120 and slide to 0. When collapsing, the cached
            // amount from the collapsed node is used.
            if (this.NodeInAnimation.IsExpanded)
            {                
                count = -(this.NodeInAnimation.VisibleNodesCount);
            }
            else
            {
                count = this.NodeInAnimation.GetYAmountCacheOfCollaspedNode();
            }

            // Transform animates the row's translate Y back to 0 over 0.35 seconds.
            if (item.AnimationType == AnimationType.Transform)
            {
                var translation = new Microsoft.UI.Xaml.Media.TranslateTransform();
                translation.Y = count * TreeView.ItemHeight;
                item.Element.RenderTransform = translation;
                var animation = new Microsoft.UI.Xaml.Media.Animation.DoubleAnimation()
                {
                    Duration =new Microsoft.UI.Xaml.Duration(TimeSpan.FromSeconds(0.35)),
                    To = 0
                };
                var storyboard = new Microsoft.UI.Xaml.Media.Animation.Storyboard();
                Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, translation);
                Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Y");
                storyboard.Children.Add(animation);

                storyboard.Begin();
            }
            else if (item.AnimationType == AnimationType.FadeIn)
            {
                var storyboard = new Microsoft.UI.Xaml.Media.Animation.Storyboard();
                var animation = new Microsoft.UI.Xaml.Media.Animation.DoubleAnimationUsingKeyFrames();
                animation.KeyFrames.Add(new Microsoft.UI.Xaml.Media.Animation.LinearDoubleKeyFrame()
                {
                    KeyTime = Microsoft.UI.Xaml.Media.Animation.KeyTime.FromTimeSpan(TimeSpan.FromSeconds(0)),
                    Value = 0
                });

                animation.KeyFrames.Add(new Microsoft.UI.Xaml.Media.Animation.LinearDoubleKeyFrame()
                {
                    KeyTime = Microsoft.UI.Xaml.Media.Animation.KeyTime.FromTimeSpan(TimeSpan.FromSeconds(0.35)),
                    Value = 0
                });

                animation.KeyFrames.Add(new Microsoft.UI.Xaml.Media.Animation.LinearDoubleKeyFrame()
                {
                    KeyTime = Microsoft.UI.Xaml.Media.Animation.KeyTime.FromTimeSpan(TimeSpan.FromSeconds(0.38)),
                    Value = 0.2
                });

                animation.KeyFrames.Add(new Microsoft.UI.Xaml.Media.Animation.LinearDoubleKeyFrame()
                {
                    KeyTime = Microsoft.UI.Xaml.Media.Animation.KeyTime.FromTimeSpan(TimeSpan.FromSeconds(0.41)),
                    Value = 0.4
                });

                animation.KeyFrames.Add(new Microsoft.UI.Xaml.Media.Animation.LinearDoubleKeyFrame()
                {
                    KeyTime = Microsoft.UI.Xaml.Media.Animation.KeyTime.FromTimeSpan(TimeSpan.FromSeconds(0.44)),
                    Value = 0.6
                });

                animation.KeyFrames.Add(new Microsoft.UI.Xaml.Media.Animation.LinearDoubleKeyFrame()
                {
                    KeyTime = Microsoft.UI.Xaml.Media.Animation.KeyTime.FromTimeSpan(TimeSpan.FromSeconds(0.47)),
                    Value = 0.8
                });

                animation.KeyFrames.Add(new Microsoft.UI.Xaml.Media.Animation.LinearDoubleKeyFrame()
                {
                    KeyTime = Microsoft.UI.Xaml.Media.Animation.KeyTime.FromTimeSpan(TimeSpan.FromSeconds(0.5)),
                    Value = 1
                });

                Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTarget(animation, item.Element);
                Microsoft.UI.Xaml.Media.Animation.Storyboard.SetTargetProperty(animation, "Opacity");
                storyboard.Children.Add(animation);

                storyboard.Begin();

            }

            item.AnimationType = AnimationType.None;
        }

        /// <summary>
        /// Returns a container that can be rebound to startRowIndex, or null so that the caller
        /// creates a new one.
        /// </summary>
        TreeViewItemInfo RecycleTreeViewItem(int startRowIndex, int endRowIndex, ItemType rowType, bool haschildnodes, int nodelevel)
        {
            if (this.items == null)
                return null;

            for (int i = 0; i < this.items.Count; i++)
            {
                var item = this.items[i];
                int index = NodeInAnimation != null ? this.TreeView.View.RootNode.IndexOf(NodeInAnimation) : -1;
                // Containers bound in this pass, in editing, or showing a row between this row and
                // the last visible line are kept, because those rows may still claim them.
                if (item.IsEnsured || item.IsEditing || ((item.ItemIndex >= startRowIndex) && (item.ItemIndex <= endRowIndex)))
                {
                    item = null;
                    continue;
                }

                // While an expand or collapse is pending, reaching an unbound container or one at
                // or after the animated node's row stops recycling and returns null.
                if(index != -1)
                {
                    if (item.ItemIndex == -1 || index <= item.ItemIndex)
                        return null;
                }

                // A container is reused only for the same item type, child state and node level.
                if ((item.ItemType == rowType) && (item.Node.HasChildNodes == haschildnodes) && (item.Node.Level == nodelevel))
                {
                    return item;
                }
                item = null;
            }

            return null;
        }

        /// <summary>
        /// Sizes a Node row starting from ItemHeight and returns that height. Other item types are
        /// not sized and return 0.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        double SetRowHeight(TreeViewItemInfo itemInfo, double itemSpacing)
        {
            var itemindex = itemInfo.ItemIndex;
            double itemOrigin = 0;

            if (itemInfo.ItemType == ItemType.Node)
            {
                var size = this.TreeView.ItemHeight;
                SetRowHeight(itemInfo, itemindex, ref size);
                itemOrigin = size;
            }

            return itemOrigin;
        }

        /// <summary>
        /// QueryNodeSize may adjust size when the container has a content view; without one, the
        /// container is marked dirty for a later rebuild. RowHeights is written only when the value
        /// differs, and the return value reports whether it changed.
        /// </summary>
        bool SetRowHeight(TreeViewItemInfo itemInfo, int index, ref double size)
        {
            var crowheights = this.TreeView.TreeNodeContainer.RowHeights;
            if (itemInfo.ContentView != null)
            {
                QueryNodeSize(index, ref size, itemInfo);
            }
            else
            {
                itemInfo.IsDirty = true;
            }

            if (crowheights[index] != size)
            {
                crowheights.SetRange(index, index, size);
                return true;
            }
            return false;
        }
    }
}
