using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Windows.Foundation;

namespace Syncfusion.UI.Xaml.TreeView
{
    /// <summary>
    /// A class provides helper APIs for the TreeView control.
    /// </summary>
    public static class TreeViewHelper
    {
        /// <summary>
        /// Used to invalidate the measure for the UIelement forcefully.
        /// </summary>        
        /// <param name="view"></param>
        internal static void InvalidateForceLayout(this UIElement view)
        {
            // This only marks measure as dirty; the actual measure runs on the next layout pass.
            view.InvalidateMeasure();
        }

        /// <summary>
        /// Used to add the child element in the view.
        /// </summary>
        /// <param name="element"><see cref="UIElement"/> to add child.</param>
        /// <param name="child">Child element to be added.</param>  
        /// <param name="index">A zero-based index where the child should be inserted.</param>
        /// <param name="needtorefreshchild">A Boolean value if set <c>true</c>,child will be refreshed else it won't refreshed.</param> 
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        internal static void AddChildInView(this UIElement element, UIElement child, bool needtorefreshchild = false, int index = 0)
        {
            if (child == null) return;

            // A ContentControl takes the child as its single Content, replacing what was there. A
            // Panel gets it added. Any other element type is left unchanged.
            bool isContentControl = element is ContentControl;
            if (isContentControl)
            {
                ((ContentControl)element).Content = child;
            }
            else if (element is Panel)
            {
                var panel = element as Panel;
                // Makes repeated calls harmless: a child already in the panel is not added again.
                if (!panel.Children.Contains(child))
                {
                    panel.Children.Add(child);
                }
            }
        }

        /// <summary>
        /// Used to remove the child from the UIElement.
        /// </summary>
        /// <param name="element"><see cref="UIElement"/> to remove child.</param>
        /// <param name="needToRefresh">A Boolean value, if its <c>true</c>, child will be refreshed else it wouln't refreshed.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", Justification = "Reviewed. Suppression is OK here.")]
        internal static void RemoveChildrens(this UIElement element, bool needToRefresh = false)
        {
            // Only Panel children are cleared; a ContentControl's Content stays in place.
            // Non-panel elements and empty panels are left as they are.
            Panel panel = element as Panel;
            if (panel != null && panel.Children.Count > 0)
                panel.Children.Clear();
        }

        /// <summary>
        /// Used to check the UIElement visibility.
        /// </summary>
        /// <param name="element"><see cref="UIElement"/> to check the visibility.</param>        
        internal static bool CheckItemVisibility(this UIElement element)
        {
            // Returns true when the element is collapsed, that is hidden; Visible gives false.
            if (element.Visibility == Visibility.Collapsed)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Used to set visibility as <c>true</c> or <c>false</c>.
        /// </summary>
        /// <param name="element"><see cref="UIElement"/> to set visibility.</param>
        /// <param name="isVisible">A Boolean value as <c>true</c> if  element is visible.</param>
        internal static void SetItemVisibility(this UIElement element, bool isVisible)
        {
            element.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Used to arrange the child element in the available space.
        /// </summary>
        /// <param name="element"><see cref="UIElement"/> to arrange child.</param>
        /// <param name="x">Indicates the x position of child layout.</param>
        ///<param name="y">Indicates the y position of child layout.</param>
        /// <param name="width">Indicates the width of the child.</param>
        /// <param name="height">Indicates the height of the child.</param>
        internal static void LayoutItem(this UIElement element, double x, double y, double width, double height)
        {
            element.Arrange(new Rect(x, y, width, height));
        }

        /// <summary>
        /// Used to convert the collection to list.
        /// </summary>
        /// <typeparam name="T">Type of list elements.</typeparam>
        /// <param name="items">Items used to convert the specified list.</param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Verified. Suppression is  OK here.")]
        internal static IEnumerable<T> ToList<T>(this IEnumerable items)
        {
            // Evaluation is lazy: items are cast one by one during enumeration. An item of another
            // type throws InvalidCastException at that point, not at the call. The result is not a
            // List and is re-evaluated on every enumeration.
            foreach (object item in items)
            {
                yield return (T)item;
            }
        }

        /// <summary>
        /// Gets the <see cref="TreeNodeContainer"/> for the specified <see cref="SfTreeView"/>.
        /// </summary>
        /// <param name="treeView"><see cref="SfTreeView"/> to retrieve the <see cref="TreeNodeContainer"/> instance.</param> 
        public static TreeNodeContainer GetTreeNodeContainer(this SfTreeView treeView)
        {
            if (treeView == null)
                return null;
            return treeView.TreeNodeContainer;
        }

        /// <summary>
        /// Used to get the source collection as <see cref="IList"/> from the IEnumerable collection.
        /// </summary>
        /// <param name="collection">IEnumerable collection.</param> 
        internal static IList GetSourceListCollection(IEnumerable collection)
        {
            if (collection == null)
                return null;

            IList sourceList = null;
            // IList is tested first, so a collection that is both IList and IListSource is used
            // directly. A plain IEnumerable or a query yields null, and callers then skip the
            // change.
            if(collection is IList)
            {
                sourceList = collection as IList;
            }

            else if(collection is System.ComponentModel.IListSource)
            {
                System.ComponentModel.IListSource listSource = collection as System.ComponentModel.IListSource;
                sourceList = listSource.GetList();
            }
            return sourceList;            
        }

        /// <summary>
        /// Used to get the source collection as <see cref="IEnumerable"/> type from the specified <see cref="SfTreeView"/>.
        /// </summary>
        /// <param name="treeView"><see cref="SfTreeView"/> to get the source collection.</param>
        internal static IEnumerable GetSourceCollection(this SfTreeView treeView)
        {
            // A queryable view exposes its SourceCollection, and the unbound view hands back its
            // source field. Any other view type gives null.
            if (treeView.View is TreeQueryableCollectionView)
            {
                return ((TreeQueryableCollectionView)treeView.View).SourceCollection;
            }
            else if (treeView.View is TreeUnboundCollectionView)
            {
                return treeView.View.source;
            }

            return null;
        }

        /// <summary>
        /// Gets the <see cref="TreeViewItemInfoBase"/> for the given <see cref="SfTreeView"/> based on the given item index.
        /// </summary>
        /// <param name="treeView"><see cref="SfTreeView"/> to retrieve the <see cref="TreeViewItemInfoBase"/> instance.</param>
        /// <param name="itemIndex">Specifies the index of an item for which to return the info.</param>        
        public static TreeViewItemInfoBase GetItemInfo(this SfTreeView treeView, int itemIndex)
        {
            if (treeView == null)
                return null;
            return treeView.LayoutManager.GetItemInfo(itemIndex);
        }

        /// <summary>
        /// Gets the <see cref="TreeViewItemInfoBase"/> for the given <see cref="SfTreeView"/> based on the given item data.
        /// </summary>
        /// <param name="treeView"><see cref="SfTreeView"/> to retrieve the <see cref="TreeViewItemInfoBase"/> instance.</param>
        /// <param name="itemData">Specifies the dataobject of an item for which to return the info.</param>        
        public static TreeViewItemInfoBase GetItemInfo(this SfTreeView treeView, object itemData)
        {
            if (treeView == null)
                return null;
            // Data-item lookup goes through the layout manager, so only items it currently tracks
            // can be found.
            return treeView.LayoutManager.GetItemInfo(itemData, false);
        }

        /// <summary>
        /// Gets the <see cref="TreeViewNode"/> for the given <see cref="SfTreeView"/> based on the given row index.
        /// </summary>
        /// <param name="treeView"><see cref="SfTreeView"/> to retrieve the <see cref="TreeViewItemInfoBase"/> instance.</param>
        /// <param name="rowIndex">Specifies the index of a row for which to return the node.</param>        
        public static TreeViewNode GetNodeAtRowIndex(this SfTreeView treeView, int rowIndex)
        {
            if (treeView == null)
                return null;
            // Indexes only the top-level nodes of RootNode, not the flattened visible rows. The
            // valid range is 0 to RootNode.Count - 1, and anything outside returns null. Example:
            // with 3 root nodes, index 3 returns null.
            if (rowIndex > -1 && treeView.View.RootNode.Count > rowIndex)
            {
                return treeView.View.RootNode[rowIndex];
            }

            return null;
        }

        /// <summary>
        /// Used to get the <see cref="HierarchyPropertyDescriptor"/> for the specified <see cref="TreeView"/> object using <see cref="TreeViewNode"/>.
        /// </summary>
        /// <param name="treeView"><see cref="TreeView"/> to retrieve the <see cref="HierarchyPropertyDescriptor"/> instance.</param>
        /// <param name="treeViewNode"><see cref="TreeViewNode"/> to retrieve the <see cref="HierarchyPropertyDescriptor"/> instance.</param>
        internal static HierarchyPropertyDescriptor GetHierarchyPropertyDescriptor(this SfTreeView treeView, TreeViewNode treeViewNode)
        {
            if (treeView.HierarchyPropertyDescriptors != null && treeView.HierarchyPropertyDescriptors.Count > 0)
            {
                foreach (var item in treeView.HierarchyPropertyDescriptors)
                {
                    // Matches the exact runtime type of the node content, so a descriptor for a
                    // base type does not match a derived one. The first matching descriptor wins,
                    // and node.Content must be non-null.
                    if (item.TargetType == treeViewNode.Content.GetType())
                    {
                        return item;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Used to remove the child node from the bound collection in the specified <see cref="TreeUnboundCollectionView"/>
        /// </summary>
        /// <param name="treeView"><see cref="TreeView"/> to remove the specified node.</param>
        /// <param name="node"><see cref="TreeViewNode"/> to remove the node in boundcollection.</param>
        internal static void RemoveNodeOnBoundView(this SfTreeView treeView, TreeViewNode node)
        {
            // Only nested bound views own removable source data; any other view is left unchanged
            // here.
            if (!(treeView.View is TreeNestedCollectionView))
            {
                return;
            }

            // A root node has no parent collection, so its data item is removed through the view's
            // top-level collection instead.
            if (node.ParentNode == null)
            {
                var queryableView = treeView.View as TreeQueryableCollectionView;

                queryableView.Remove(node.Content);
                return;
            }

            IEnumerable nestedCollection = null;
            // With descriptors, the child collection is found through the descriptor for the
            // parent content's type. If none matches, nestedCollection stays null and nothing is
            // removed. Without descriptors, the tree-wide ChildPropertyName is used.
            if (treeView.HierarchyPropertyDescriptors != null && treeView.HierarchyPropertyDescriptors.Count > 0)
            {
                HierarchyPropertyDescriptor descriptor = GetHierarchyPropertyDescriptor(treeView, node.ParentNode);
                if (descriptor != null)
                {
                    nestedCollection = ((TreeNestedCollectionView)treeView.View).GetChildSource(node.ParentNode.Content, descriptor.ChildPropertyName);
                }
            }
            else
            {
                nestedCollection = ((TreeNestedCollectionView)treeView.View).GetChildSource(node.ParentNode.Content, treeView.ChildPropertyName);
            }

            // Removal needs an IList. A child source that is neither IList nor IListSource leaves
            // the data untouched.
            IList sourceCollection = TreeViewHelper.GetSourceListCollection(nestedCollection);

            if (sourceCollection != null)
            {
                sourceCollection.Remove(node.Content);
            }
        }

        /// <summary>
        /// Used to update the scroll position to focussing element when the element is created.
        /// </summary>
        /// <param name="treeView">Specifies the <see cref="SfTreeView"/> used to update the scroll position.</param>
        /// <param name="position">Specifies the target scroll position.</param>
        /// <param name="disableAnimation">Specifies whether the scroll animation is disabled.</param>
        internal static void UpdateScrollPosition(this SfTreeView treeView, double position, bool disableAnimation)
        {
            // Clamps the target so the viewport never scrolls past the end of the content.
            // Example: TotalExtent 1000, viewport height 300, requested 800 gives 700. The int
            // cast drops any fraction, so 700.6 becomes 700.
            if (position + treeView.ExtendedScrollView.Height > treeView.TreeNodeContainer.TotalExtent)
            {
                position = (int)(treeView.TreeNodeContainer.TotalExtent - treeView.ExtendedScrollView.Height);
            }

            // When the content is shorter than the viewport, the clamp above goes negative; this
            // floors the offset at 0.
            position = position < 0 ? 0 : position;
            // The scroll is deferred to the dispatcher, so this method returns before any
            // scrolling happens. UpdateLayout then brings layout up to date before ChangeView uses
            // the offset. The null arguments keep the horizontal offset and zoom unchanged.
            treeView.DispatcherQueue.TryEnqueue(new Microsoft.UI.Dispatching.DispatcherQueueHandler(() =>
            {
                treeView.ExtendedScrollView.UpdateLayout();
                treeView.ExtendedScrollView.ChangeView(null, position, null, disableAnimation);
            }));            
        }

        /// <summary>
        /// Retrieve the current scroll offset of the specified native scroll view.
        /// </summary>      
        /// <param name="nativeScrollView">The <see cref="ScrollViewer"/> to get the native offset.</param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Verified. Suppression is  OK here.")]
        internal static double GetNativeScrollOffset(this ScrollViewer nativeScrollView)
        {
            // Only the vertical offset is reported; horizontal scrolling is not reflected.
            return  nativeScrollView.VerticalOffset;
        }

        /// <summary>
        /// Used to get the datatemplate based the specified IsExpanderView option of SfTreeView.
        /// </summary>      
        /// <param name="nativetTreeView"><see cref="SfTreeView"/></param>
        /// <param name="treeViewItemInfo"><see cref="TreeViewItemInfoBase"/></param>
        /// <param name="isExpanderView">bool to indicate, current item is ExpanderView</param>
        internal static DataTemplate GetDataTemplate(this SfTreeView nativetTreeView, TreeViewItemInfoBase treeViewItemInfo, bool isExpanderView)
        {
            DataTemplate dataTemplate=null;
            if (isExpanderView)
            {
                if (nativetTreeView.ExpanderTemplateSelector!=null)
                {
                    dataTemplate = nativetTreeView.ExpanderTemplateSelector.SelectTemplate(treeViewItemInfo.Node, nativetTreeView);
                }
                else
                {
                    dataTemplate = nativetTreeView.ExpanderTemplate;
                }
            }
            else
            {
                // In edit mode the edit selector and template replace the item ones. When a
                // selector is set, it takes priority over the plain template even if it returns
                // null.
                var templateSelector = treeViewItemInfo.IsEditing ? nativetTreeView.EditTemplateSelector : nativetTreeView.ItemTemplateSelector;
                if (templateSelector != null)
                {
                    dataTemplate = templateSelector.SelectTemplate(treeViewItemInfo.Node, nativetTreeView);
                }
                else
                {                  
                    dataTemplate = treeViewItemInfo.IsEditing ? nativetTreeView.EditTemplate : nativetTreeView.ItemTemplate;
                }
            }          
            // The built-in expander fallback applies only to the expander part and only while the
            // item is not being edited. A null content template stays null.
            if (dataTemplate == null && isExpanderView && !treeViewItemInfo.IsEditing)
            {
                dataTemplate = GetExpanderTemplate(nativetTreeView);
            }

            return dataTemplate;
        }

        /// <summary>
        /// Used to get the expandertemplate based the nativeTreeView ExpanderPosition
        /// </summary>      
        /// <param name="nativeTreeView"><see cref="SfTreeView"/></param>
        internal static DataTemplate GetExpanderTemplate(this SfTreeView nativeTreeView)
        {
            // Resources are looked up only when no ExpanderTemplate is set; otherwise null is
            // returned and the caller keeps what it already selected. The key follows
            // ExpanderPosition, and a missing key also yields null.
            if (nativeTreeView.ExpanderTemplate == null)
            {
                object resource;
                if (nativeTreeView.ExpanderPosition == ExpanderPosition.Start)
                {
                    nativeTreeView.ExtendedScrollView.Resources.TryGetValue("TreeViewStartExpanderTemplate", out resource);
                }
                else
                {
                    nativeTreeView.ExtendedScrollView.Resources.TryGetValue("TreeViewEndExpanderTemplate", out resource);
                }

                return resource as DataTemplate;
            }

            return null;
        }

        /// <summary>
        /// Used to get the expanderview template and ValidateExpanderAndContentView to refresh the template.
        /// </summary>      
        /// <param name="treeView"><see cref="SfTreeView"/></param>
        /// <param name="itemInfoBase"><see cref="TreeViewItemInfoBase"/></param>
        /// <param name="isExpanderView">bool to indicate, whether current item is ExpanderView or not</param>
        internal static DataTemplate ValidateExpanderAndContentViewToRefresh(this SfTreeView treeView, TreeViewItemInfoBase itemInfoBase, bool isExpanderView)
        {
            var dataTemplate = GetDataTemplate(treeView,itemInfoBase, isExpanderView);
            {
                if (isExpanderView)
                {
                    DataTemplate oldExpanderView = itemInfoBase.Element.ExpanderTemplate;
                    // Templates are compared by reference, and a different one only raises the
                    // reload flag. This method sets the NeedToReload flags but never clears them.
                    if (oldExpanderView != dataTemplate && !itemInfoBase.NeedToReloadExpanderView)
                    {
                        itemInfoBase.NeedToReloadExpanderView = true;
                    }
                }
                else
                {
                    DataTemplate olditemTemplate = itemInfoBase.Element.ItemTemplate;
                    if (olditemTemplate != dataTemplate && !itemInfoBase.NeedToReloadContentView)
                    {
                        itemInfoBase.NeedToReloadContentView = true;
                    }
                }
            }

            return dataTemplate;
        }

        /// <summary>
        /// Used to get the expanderview template and ValidateExpanderAndContentView to refresh the template.
        /// </summary>     
        /// <param name="treeView"><see cref="SfTreeView"/></param>
        /// <param name="itemInfoBase"><see cref="TreeViewItemInfoBase"/></param>
        internal static void ValidateExpanderView(this SfTreeView treeView, TreeViewItemInfoBase itemInfoBase)
        {
            if (itemInfoBase.ExpanderView == null)
            {
                return;
            }

            // The expander content should be the busy ring exactly when ShowExpanderAnimation is
            // true. A mismatch in either direction marks the expander view for reload. The value
            // is captured once, so the visual state change below cannot alter the check.
            bool oldShowExpanderAnimation = itemInfoBase.Node.ShowExpanderAnimation;
            ProgressRing animationConetnt = itemInfoBase.ExpanderView.Content as ProgressRing;

            if (itemInfoBase.Node.ShowExpanderAnimation)
            {
                VisualStateManager.GoToState(itemInfoBase.Element, "ShowAnimation", true);
            }

            if ((oldShowExpanderAnimation && animationConetnt == null) || 
                (!oldShowExpanderAnimation && (animationConetnt != null && !itemInfoBase.NeedToReloadExpanderView)))
            {
                itemInfoBase.NeedToReloadExpanderView = true;
            }
        }

        /// <summary>
        /// Used to get the position of pointer with respect to the relativeTo UIElement ( <see cref="PointerRoutedEventArgs.GetCurrentPoint(UIElement)"/> )
        /// </summary>
        /// <param name="e"><see cref="PointerRoutedEventArgs"/></param>
        /// <param name="relativeTo"><see cref="UIElement"/></param>
        internal static Point GetPosition(this PointerRoutedEventArgs e, UIElement relativeTo)
        {
            return e.GetCurrentPoint(relativeTo).Position;
        }
    }
}
