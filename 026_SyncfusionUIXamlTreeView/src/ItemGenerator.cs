/*
 * Builds and refreshes the row elements of the tree view. CreateNodeItem makes a TreeViewItem
 * through the overridable factory, attaches it to the tree's node container and passes it to
 * UpdateNodeItem; UpdateNodeItem can also be called on its own for an existing item.
 * UpdateNodeItem binds the node, applies expander and content templates, picks a fade-in or
 * transform animation relative to the node being animated, and marks the item as ensured.
 * UpdateLines, together with UpdateVerticalLine and UpdateParentLines, draws the connector lines
 * from the node's level, from whether the node and its ancestors are first or last among their
 * siblings, and from the cached row heights. All methods share the owning SfTreeView held in one
 * field, which Dispose clears.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System;
using System.Linq;
namespace Syncfusion.UI.Xaml.TreeView
{
    /// <summary>
    /// Represents the TreeView item generator.
    /// </summary>
    internal class ItemGenerator
    {
        #region Fields
        /// <summary>
        /// Stores the current instance of TreeView. 
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1306:FieldNamesMustBeginWithLowerCaseLetter", Justification = "Verified. Suppression is  OK here.")]
        private SfTreeView TreeView;
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ItemGenerator class.
        /// </summary>
        /// <param name="treeView">The treeview.</param>
        public ItemGenerator(SfTreeView treeView)
        {
            // The generator only keeps this reference; every update method reads layout, view and
            // line settings through it.
            TreeView = treeView;
        }    
        #endregion
        #region Public methods
        /// <summary>
        /// Release all the resources being used in this item generator.
        /// </summary>
        public void Dispose()
        {
            // After this call, any method that reads TreeView (CreateNodeItem, UpdateNodeItem,
            // UpdateLines, UpdateVerticalLine and the others) throws NullReferenceException, so
            // none may run on a disposed generator.
            this.TreeView = null;
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Initialization and define properties of TreeViewItemInfo.
        /// </summary>
        /// <param name="rowindex">Represents current RowIndex.</param>
        /// <param name="treeViewNode">Represents the TreeView node.</param>
        internal TreeViewItemInfo CreateNodeItem(int rowindex, TreeViewNode treeViewNode)
        {
            var itemInfo = new TreeViewItemInfo();
            // Goes through the virtual factory, so a derived generator can supply its own
            // TreeViewItem subclass.
            itemInfo.Element = OnCreateTreeViewItem(ItemType.Node);
            itemInfo.ItemType = ItemType.Node;
            itemInfo.TreeView = TreeView;
            // Back-reference from the element to its info; UpdateVerticalLine later reads the row
            // index through Element.TreeViewItemInfo.
            itemInfo.Element.TreeViewItemInfo = itemInfo;
            // The element is inserted at position 0 of the container's children before it gets its
            // node, templates or row index.
            this.TreeView.TreeNodeContainer.AddChild(itemInfo.Element,0);
            this.UpdateNodeItem(itemInfo, rowindex, treeViewNode);
            return itemInfo;
        }

        /// <summary>
        /// Updates the TreeView node information.
        /// </summary>
        /// <param name="itemInfo">The instance of TreeView node.</param>
        /// <param name="rowindex">Represents the RowIndex.</param>
        /// <param name="treeViewnode">Represents the TreeView nodes.</param>
        internal void UpdateNodeItem(TreeViewItemInfoBase itemInfo, int rowindex, TreeViewNode treeViewnode)
        {
            // Both the info and the element's DataContext point at the same node, so template
            // bindings and the info stay in step.
            itemInfo.Node = treeViewnode;
            itemInfo.Element.DataContext = treeViewnode;
            TreeViewHelper.ValidateExpanderView(this.TreeView, itemInfo);
            DataTemplate expanderTemplate = null;
            DataTemplate contentTemplate = null;
            // Templates are resolved only when both views exist and the node is not running an
            // expander animation; otherwise both stay null and are passed on as null.
            if (itemInfo.ExpanderView != null && itemInfo.ContentView != null && !itemInfo.Node.ShowExpanderAnimation)
            {
                expanderTemplate = TreeViewHelper.ValidateExpanderAndContentViewToRefresh(this.TreeView, itemInfo, true);
                contentTemplate = TreeViewHelper.ValidateExpanderAndContentViewToRefresh(this.TreeView, itemInfo, false);
            }

            if (itemInfo.ExpanderView != null)
            {
                // The template is applied only if the reload flag was set earlier; the expander's
                // content is refreshed on every call.
                UpdateExpanderView(itemInfo, expanderTemplate, itemInfo.NeedToReloadExpanderView);
            }

            if (itemInfo.ContentView != null)
            {
                UpdateContentView(itemInfo, contentTemplate, itemInfo.NeedToReloadContentView);
            }

            // The flags are cleared after both views are updated, so the next update of this item
            // keeps its templates unless something sets the flags again.
            itemInfo.NeedToReloadContentView = false;
            itemInfo.NeedToReloadExpanderView = false;
            // IndexOf returns -1 when no node is animating or the animating node is not found,
            // which skips the whole animation block.
            var indexInAnimation = this.TreeView.View.RootNode.IndexOf(this.TreeView.LayoutManager.NodeInAnimation);

            if (indexInAnimation != -1)
            {
                var actualIndexInAnimation = this.TreeView.LayoutManager.GetItemInfo(treeViewnode.ParentNode, false);
                // A row fades in when its parent's item is already fading in, or when its parent
                // is the node being animated, so fading spreads down through nested expanded
                // children.
                if (actualIndexInAnimation != null && (actualIndexInAnimation.AnimationType == AnimationType.FadeIn || actualIndexInAnimation.ItemIndex == indexInAnimation))
                {
                    itemInfo.AnimationType = AnimationType.FadeIn;
                }

                // Rows after the animated row that are not fading in slide instead. Example:
                // animated index 4 and this row at 7 gives Transform; a row at 3 keeps its current
                // type.
                if (rowindex > indexInAnimation && itemInfo.AnimationType != AnimationType.FadeIn)
                {
                    itemInfo.AnimationType = AnimationType.Transform;
                }
            }

            TreeViewHelper.SetItemVisibility(itemInfo.Element, true);
            // The row index is stored here, after the animation choice; UpdateVerticalLine reads
            // it and returns early while it is negative.
            itemInfo.ItemIndex = rowindex;
            itemInfo.IsDirty = false;
            itemInfo.IsEnsured = true;
        }

        /// <summary>
        /// Updates the lines of the TreeView node.
        /// </summary>
        /// <param name="treeViewNode">Represents the current TreeView node.</param>
        /// <param name="itemInfo">Represents the TreeView item info.</param>
        internal void UpdateLines(TreeViewNode treeViewNode, TreeViewItemInfoBase itemInfo)
        {
            // Nothing is drawn while the element has no vertical line.
            if (itemInfo.Element.VerticalLine == null)
            {
                return;
            }

            // The line grid is shown when the item shows lines, and collapsed only when lines are
            // off and the expander sits at the end; in any other case its visibility is left as it
            // was.
            if (itemInfo.Element.ShowLines)
            {
                itemInfo.Element.LineGrid.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
            }
            else if (itemInfo.Element.ExpanderPosition == ExpanderPosition.End)
            {
                itemInfo.Element.LineGrid.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
            }
        
            if (treeViewNode.Level == 0)
            {
                // Root rows show connectors only when both ShowRootLines and ShowLines are true.
                if (!this.TreeView.ShowRootLines || !this.TreeView.ShowLines)
                {
                    itemInfo.Element.VerticalLine.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                    itemInfo.Element.HorizontalLine.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                }
                else
                {
                    itemInfo.Element.VerticalLine.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                    itemInfo.Element.HorizontalLine.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                    // A lone root node (first and last at once) gets no connector. The first root
                    // gets the lower half, the last root the upper half, and roots in between get
                    // the full height.
                    if (IsFirstNode(treeViewNode) && IsLastNode(treeViewNode))
                    {
                        itemInfo.Element.VerticalLine.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                        itemInfo.Element.HorizontalLine.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                    }
                    else if (IsFirstNode(treeViewNode))
                    {
                        UpdateVerticalLine(itemInfo.Element, true, false);
                    }
                    else if (IsLastNode(treeViewNode))
                    {
                        UpdateVerticalLine(itemInfo.Element, false, true);
                    }
                    else
                    {
                        UpdateVerticalLine(itemInfo.Element, false, false);
                    }
                }
            }
            else if (treeViewNode.Level == 1)
            {
                // When the root parent is the last root, the HideLines state is used, because no
                // root connector continues below the last root. Only the child's own vertical line
                // still depends on whether it is the last child.
                if (IsLastNode(treeViewNode.ParentNode))
                {
                    Microsoft.UI.Xaml.VisualStateManager.GoToState(itemInfo.Element, "HideLines", true);
                    if (IsLastNode(treeViewNode))
                    {
                        UpdateVerticalLine(itemInfo.Element, false, true);
                    }
                    else
                    {
                        UpdateVerticalLine(itemInfo.Element, false, false);
                    }
                }
                else if (IsLastNode(treeViewNode))
                {
                    UpdateVerticalLine(itemInfo.Element, false, true);
                    // For children of any other root, the outer connector state follows the same
                    // two flags as root rows.
                    if (this.TreeView.ShowRootLines && this.TreeView.ShowLines)
                    {
                        Microsoft.UI.Xaml.VisualStateManager.GoToState(itemInfo.Element, "ShowLines", true);
                    }
                    else
                    {
                        Microsoft.UI.Xaml.VisualStateManager.GoToState(itemInfo.Element, "HideLines", true);
                    }
                }
                else
                {
                    UpdateVerticalLine(itemInfo.Element, false, false);
                    if (this.TreeView.ShowRootLines && this.TreeView.ShowLines)
                    {
                        Microsoft.UI.Xaml.VisualStateManager.GoToState(itemInfo.Element, "ShowLines", true);
                    }
                    else
                    {
                        Microsoft.UI.Xaml.VisualStateManager.GoToState(itemInfo.Element, "HideLines", true);
                    }
                }
            }
            else
            {
                // Runs Level + 1 times. The line update repeats each time, and the indent
                // rectangles are added one per pass until IndentContainer has exactly Level
                // children.
                for (int i = 0; i <= treeViewNode.Level; i++)
                {
                    if (IsLastNode(treeViewNode))
                    {
                        UpdateVerticalLine(itemInfo.Element, false, true);
                    }
                    else
                    {
                        UpdateVerticalLine(itemInfo.Element, false, false);
                    }

                    // Rectangles are added only while ShowLines is on and the count differs from
                    // Level. For a level-3 node starting with 1 child, two passes add two
                    // rectangles and later passes add none.
                    if (this.TreeView.ShowLines && treeViewNode.Level > 1 && itemInfo.Element.IndentContainer.Children.Count != treeViewNode.Level)
                    {
                        var indentLine = new Rectangle()
                        {
                            HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
                            StrokeDashArray = new DoubleCollection() { 3, 5 },
                            Stroke = this.TreeView.LineStroke,
                            StrokeThickness = this.TreeView.LineStrokeThickness,
                            Width = this.TreeView.LineStrokeThickness,
                            Margin = new Microsoft.UI.Xaml.Thickness(this.TreeView.Indentation - this.TreeView.LineStrokeThickness, 0, 0, 0)
                        };
                        itemInfo.Element.IndentContainer.Children.Add(indentLine);
                    }
                }

                if (treeViewNode.Level > 1)
                {
                    // Once IndentContainer has its Level rectangles, each ancestor decides whether
                    // its indent line is visible.
                    UpdateParentLines(treeViewNode, itemInfo);
                }
            }
        }

        /// <summary>
        /// Updates the TreeView node's indentation.
        /// </summary>
        /// <param name="itemInfo">Represents the information about  TreeView item.</param>
        internal void UpdateIndentation(TreeViewItemInfo itemInfo)
        {
            if (itemInfo.Node.Level == 0)
            {
                // Root rows get a tiny positive width instead of exactly zero.
                itemInfo.Element.IndentationWidth = 0.0001;
            }
            else
            {
                // Example: level 2 with Indentation 40 gives an indentation width of 80.
                itemInfo.Element.IndentationWidth = itemInfo.Node.Level * this.TreeView.Indentation;
            }
        }

        /// <summary>
        /// This method handles showlines behaviors of item and update visibility.
        /// </summary>
        /// <param name="treeViewItem">Represent the treeview item.</param>
        private static void UpdateShowLines(TreeViewItem treeViewItem)
        {
            // Called only from the last-row and middle-row cases of UpdateVerticalLine; the
            // first-row case leaves line visibility unchanged.
            if (treeViewItem.ShowLines)
            {
                treeViewItem.VerticalLine.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                treeViewItem.HorizontalLine.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
            }
            else
            {
                treeViewItem.VerticalLine.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                treeViewItem.HorizontalLine.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// This method handles the vertical line updatation of item.
        /// </summary>
        /// <param name="treeViewItem">Represent the tree view item.</param>
        /// <param name="isFirst">Represents whether the current node is 
        /// the first node in its hierarchy.</param>
        /// <param name="isLast">Represents whether the current node is 
        /// the last node in its hierarchy.</param>
        private void UpdateVerticalLine(TreeViewItem treeViewItem, bool isFirst, bool isLast)
        {
            int index = treeViewItem.TreeViewItemInfo.ItemIndex;
            // A negative index returns before the cached row heights are indexed.
            if (index < 0)
            {
                return;
            }

            var cachedRowHeights = this.TreeView.TreeNodeContainer.RowHeights;
            double height = 0;
            // When a node-size query is available, the queried height replaces the cached height
            // for this single row (range index to index) only if they differ. The cache is then
            // read back, so both paths take their height from the cache.
            if (this.TreeView.CanQueryNodeSize())
            {
                this.TreeView.LayoutManager.QueryNodeSize(treeViewItem.TreeViewItemInfo.ItemIndex, ref height, treeViewItem.TreeViewItemInfo as TreeViewItemInfo);
                if (cachedRowHeights[index] != height)
                {
                    cachedRowHeights.SetRange(
                        treeViewItem.TreeViewItemInfo.ItemIndex,
                        treeViewItem.TreeViewItemInfo.ItemIndex,
                        height);
                }
            }

            height = cachedRowHeights[index];
            
            if (isFirst)
            {
                treeViewItem.VerticalLine.VerticalAlignment = Microsoft.UI.Xaml.VerticalAlignment.Bottom;
                treeViewItem.VerticalLine.Height = (height / 2);
            }
            else if (isLast)
            {
                UpdateShowLines(treeViewItem);
                treeViewItem.VerticalLine.VerticalAlignment = Microsoft.UI.Xaml.VerticalAlignment.Top;
                treeViewItem.VerticalLine.Height = (height / 2);
            }
            else
            {
                UpdateShowLines(treeViewItem);
                treeViewItem.VerticalLine.VerticalAlignment = Microsoft.UI.Xaml.VerticalAlignment.Stretch;
                treeViewItem.VerticalLine.Height = height;
            }

            // The negative left margin moves the line left by its own stroke thickness.
            treeViewItem.VerticalLine.Margin = new Microsoft.UI.Xaml.Thickness(-treeViewItem.VerticalLine.StrokeThickness, 0, 0, 0);
            // The indent line sits at the expander's centre. Example: ExpanderWidth 32 and
            // thickness 1 give a left margin of 15.
            treeViewItem.IndentLine.Margin = new Microsoft.UI.Xaml.Thickness((treeViewItem.ExpanderWidth / 2) - treeViewItem.VerticalLine.StrokeThickness, 0, 0, 0);
            treeViewItem.IndentLine.Height = height;
            // Every other rectangle in IndentContainer (those added by UpdateLines) is spaced and
            // sized again to match the current row height.
            foreach (var rectangle in (from rectangle in treeViewItem.IndentContainer.Children.OfType<Rectangle>()
                                       where rectangle != treeViewItem.IndentLine
                                       select rectangle))
            {
                    rectangle.Margin = new Microsoft.UI.Xaml.Thickness(this.TreeView.Indentation - this.TreeView.LineStrokeThickness, 0, 0, 0);
                    rectangle.Height = height;
            }
        }

        /// <summary>
        /// Updates the parent node's line opacity.
        /// </summary>
        /// <param name="treeViewNode">Represents the current TreeView node.</param>
        /// <param name="itemInfo">Represents the current TreeView item info.</param>
        private void UpdateParentLines(TreeViewNode treeViewNode, TreeViewItemInfoBase itemInfo)
        {
            var node = treeViewNode.ParentNode;
            // level stays at the starting node's level, while treeViewNode moves up one ancestor
            // each pass.
            int level = treeViewNode.Level;
            // Example for a level-3 node with 3 indent rectangles. The first pass sets Children[2]
            // from whether the level-2 parent is last. The second sets Children[1] from whether
            // the level-1 ancestor is last. The third, now at level 1, sets the visual state from
            // whether the root is last. The loop stops when the root's parent is null.
            while (node != null)
            {
                if (treeViewNode.Level == 1)
                {
                    if (this.TreeView.ShowRootLines && this.TreeView.ShowLines && !IsLastNode(node))
                    {
                        Microsoft.UI.Xaml.VisualStateManager.GoToState(itemInfo.Element, "ShowLines", true);
                    }
                    else
                    {
                        Microsoft.UI.Xaml.VisualStateManager.GoToState(itemInfo.Element, "HideLines", true);
                    }
                }
                else if (treeViewNode.Level > 1 && itemInfo.Element.IndentContainer.Children.Count == level)
                {
                    // A line stays visible (opacity 1) only while that ancestor has a later
                    // sibling, since its connector must keep running down past this row.
                    if (this.TreeView.ShowLines && !IsLastNode(node))
                    {
                        (itemInfo.Element.IndentContainer.Children[treeViewNode.Level - 1] as Rectangle).Opacity = 1;
                    }
                    else
                    {
                        (itemInfo.Element.IndentContainer.Children[treeViewNode.Level - 1] as Rectangle).Opacity = 0;
                    }
                }

                treeViewNode = node;
                node = node.ParentNode;
            }
        }

        /// <summary>
        /// checks whether the node is first node.
        /// </summary>
        /// <param name="treeViewNode">Represents the current TreeView node to check.</param>
        /// <returns>True if the node is first node else false.</returns>
        internal bool IsFirstNode(TreeViewNode treeViewNode)
        {
            var node = treeViewNode.ParentNode;
            if (node != null)
            {
                // An empty child list gives null from FirstOrDefault, so the result is false.
                return node.ChildNodes.FirstOrDefault() == treeViewNode;
            }

            // Nodes without a parent are compared with the first top-level node of the view.
            return this.TreeView.View.Nodes.FirstOrDefault() == treeViewNode;
        }

        /// <summary>
        /// checks whether the node is last node.
        /// </summary>
        /// <param name="treeViewNode">Represents the current TreeView node to check.</param>
        /// <returns>True if the node is last node else false.</returns>
        internal bool IsLastNode(TreeViewNode treeViewNode)
        {
            // A null node counts as not last.
            if (treeViewNode == null)
            {
                return false;
            }

            var node = treeViewNode.ParentNode;
            if (node != null)
            {
                // A node is last when it is the final entry in its parent's ChildNodes; root nodes
                // are compared with the view's top-level Nodes.
                return node.ChildNodes.LastOrDefault() == treeViewNode;
            }

            return this.TreeView.View.Nodes.LastOrDefault() == treeViewNode;
        }     

        /// <summary>
        /// Updates the `ExpanderView` content.
        /// </summary>
        /// <param name="itemInfo">The item whose `ExpanderView` content to be modified.</param>
        /// <param name="expanderTemplate">The `ExpanderTemplate` of the itemInfo. </param> 
        /// <param name="needToReload">A Boolean value represents whether the 'ExpanderView' should reload.</param>
        internal static void UpdateExpanderView(TreeViewItemInfoBase itemInfo, DataTemplate expanderTemplate, bool needToReload)
        {
            if (needToReload)
            {
                itemInfo.Element.ExpanderTemplate = expanderTemplate;
            }

            // The expander always gets the node itself as content, whatever the template.
            itemInfo.ExpanderView.Content = itemInfo.Node;
        }

        /// <summary>
        /// Updates the `ContentView` content.
        /// </summary>
        /// <param name="itemInfo">The item whose `ContentView` content to be modified.</param>
        /// <param name="contentTemplate">The 'ItemTemplate' of the itemInfo.</param>
        /// <param name="needToReload"> A Boolean value represents whether the 'ContentView' should reload.</param>
        internal static void UpdateContentView(TreeViewItemInfoBase itemInfo, DataTemplate contentTemplate, bool  needToReload)
        {
            // With no item template and no selector, the row shows plain text. It shows the node's
            // own ToString or its Content's ToString, depending on ItemTemplateDataContextType.
            if (itemInfo.TreeView.ItemTemplate == null && itemInfo.TreeView.ItemTemplateSelector == null)
            {
                // The text is not replaced while the item is being edited.
                if (!itemInfo.IsEditing)
                {
                    itemInfo.ContentView.Content = itemInfo.TreeView.ItemTemplateDataContextType == ItemTemplateDataContextType.Node ? itemInfo.Node.ToString() : itemInfo.Node.Content.ToString();
                }
            }
            else
            {
                if (needToReload)
                {
                    // The element's template is replaced only on reload, but the content view
                    // takes the current template unless it is withheld during an expander animation.
                    itemInfo.Element.ItemTemplate = contentTemplate;
                }

                // contentTemplate is null whenever UpdateNodeItem skipped the template lookup
                // because of an animation, which is the case this condition leaves untouched.
                if (contentTemplate != null || !itemInfo.Node.ShowExpanderAnimation)
                {
                    itemInfo.ContentView.ContentTemplate = contentTemplate;
                }
                // With a template, the content object itself is passed to the view: the node or
                // its Content, as ItemTemplateDataContextType selects.
                itemInfo.ContentView.Content = itemInfo.TreeView.ItemTemplateDataContextType == ItemTemplateDataContextType.Node ? itemInfo.Node : itemInfo.Node.Content;
            }
        }

        /// <summary>
        /// Creates View parts of TreeViewItemInfo.
        /// </summary>
        /// <param name="type">The type of the item info.</param>
        /// <returns>Return Item Info.</returns>
        protected virtual TreeViewItem OnCreateTreeViewItem(ItemType type)
        {
            // The type argument is not used here; an override may return a derived TreeViewItem.
            return new TreeViewItem();
        }

        #endregion
    }
}
