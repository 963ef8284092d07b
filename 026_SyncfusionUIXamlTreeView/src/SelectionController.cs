/*
 * Turns taps, double taps, key presses and outside writes to SelectedItem, CurrentItem and
 * SelectedItems into updates of the tree view's SelectedItems collection, with
 * SelectionChanging/SelectionChanged events, row refreshes and forced layout. Pointer input goes
 * HandleTouchInteraction → ProcessExpanderInteraction and ProcessSelection → a mode-specific
 * Process*Selection → ProcessItemSelection → UpdateSelectionProperties; keyboard input goes
 * HandleKeyBoardInteraction → CheckActualVirtualKey → ProcessKeyBoardInteraction → single- or
 * multiple-key handling. Items are stored in SelectedItems in the form given by
 * ResolveTreeNodeContent, and positions are indices into the flattened View.RootNode list. The
 * shared IsInSelection flag marks the controller's own writes, so the property-change entry points
 * skip work the controller is already doing.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Windows.System;
using Windows.UI.Core;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Controls.Primitives;
using MenuFlyout = Microsoft.UI.Xaml.Controls.MenuFlyout;
using MenuFlyoutItemBase = Microsoft.UI.Xaml.Controls.MenuFlyoutItemBase;
using Point = System.Drawing.Point;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Collections.Specialized;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
#endregion
namespace Syncfusion.UI.Xaml.TreeView
{
    #region Selection Controller

    /// <summary>
    /// Holds no selection data of its own beyond three flags; SelectedItems, SelectedItem and
    /// CurrentItem all live on the tree view and are read back on every call.
    /// </summary>
    internal class SelectionController : IDisposable
    {
        #region Fields
        #region Internal Fields

        /// <summary>
        /// True while this controller writes SelectedItems, SelectedItem or CurrentItem itself.
        /// ProcessCurrentItemChanged, ProcessSelectedItemChanged and
        /// ProcessSelectedItemsCollectionChanged check it and skip their validation and syncing, so
        /// the controller's own writes are not handled a second time. It is cleared before
        /// SelectionChanged is raised.
        /// </summary>
        internal bool IsInSelection;

        #endregion

        #region Private Fields

        /// <summary>
        /// Set only around the keyboard calls to HandleCurrentItemFocusBorder. When the CurrentItem
        /// write there reaches ProcessCurrentItemChanged, this flag stops it from turning the new
        /// current item into a selection, so only the focus border moves.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", 
             "SA1306:FieldNamesMustBeginWithLowerCaseLetter", 
             Justification = "Verified. Suppression is  OK here.")]
        private bool SuspendSelection = false;

        /// <summary>
        /// Remembers that the previous extended selection was a Shift range. While true, the next
        /// Shift range starts from SelectedItem instead of CurrentItem. A non-Shift extended
        /// selection clears it.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", 
             "SA1306:FieldNamesMustBeginWithLowerCaseLetter", 
             Justification = "Verified. Suppression is  OK here.")]
        private bool HandleShiftKeyPressed = false;
        #endregion

        #region Protected Internal Fields

        /// <summary>
        /// Owning control; Dispose(true) sets it to null, and most methods dereference it without a
        /// null check, so the controller must not be used after disposal.
        /// </summary>
        [SuppressMessage("Microsoft.Design", 
            "CA1051:DoNotDeclareVisibleInstanceFields", 
            Justification = "Reviewed. Suppression is OK here.")]
        protected internal SfTreeView TreeView;

        #endregion

        #endregion

        #region Constructor
        public SelectionController(SfTreeView treeView)
        {
            TreeView = treeView;
        }

        #endregion

        #region IDisposable

        public void Dispose()
        {
            // Releases the tree view reference through the virtual Dispose(bool).
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Handle interactions like tap and double tap and notify
        /// the tap event.
        /// </summary>
        /// <param name="gesture">Specifies Tap type</param>
        /// <param name="itemInfo">Specifies TreeViewItem information</param>
        /// <param name="position">Specifies Point information</param>
        /// <param name="isExpanderView">Specifies whether expander is clicked</param>
        internal void HandleTouchInteraction(SelectionTrigger gesture, TreeViewItemInfoBase itemInfo, Point position,bool isExpanderView)
        {
            // Trigger values other than Tap and DoubleTap do nothing.
            switch (gesture)
            {
                case SelectionTrigger.Tap:
                    // A tap on the expander of a node that has children toggles it first. If the
                    // expanding or collapsing event is cancelled, the tap ends here: no ItemTapped
                    // event is raised and the selection is unchanged.
                    if (isExpanderView && itemInfo.Node.HasChildNodes)
                    {
                        if (!ProcessExpanderInteraction(itemInfo.Node))
                        {
                            return;
                        }
                    }
                    
                    // With ExpandActionTrigger.Node, tapping the row body also toggles the node,
                    // but only when Shift, Control and Alt are all up, so a modified click only
                    // changes selection. Passing false keeps a collapse from moving selection off
                    // hidden descendants, and the return value is ignored, so a cancelled toggle
                    // does not stop the tap.
                    if(!isExpanderView && itemInfo.Node.HasChildNodes && TreeView.ExpandActionTrigger == ExpandActionTrigger.Node)
                    {
                        if(!CheckShiftKeyPressed() && !CheckControlKeyPressed() && !CheckAltKeyPressed())
                        {
                           ProcessExpanderInteraction(itemInfo.Node,false);
                        }                      
                    }

                    // Selection runs only when RaiseItemTapped returns true and the row is a node
                    // row (ItemType.Node).
                    if (TreeView.RaiseItemTapped(itemInfo.Node, position))
                    {
                        if (itemInfo.ItemType == ItemType.Node)
                        {
                            ProcessSelection(itemInfo);
                        }
                    }
                    break;
                case SelectionTrigger.DoubleTap:
                    // A double tap raises its own event and may select, but never toggles
                    // expansion.
                    if (TreeView.RaiseItemDoubleTapped(itemInfo.Node, position))
                    {
                        if (itemInfo.ItemType == ItemType.Node)
                        {
                            ProcessSelection(itemInfo);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Handle expanding and collapsing of TreeView on demand
        /// Raise collapsing and collapsed event,validate its Cancel argument and return the response
        /// </summary>
        /// <param name="treeViewNode">Expanded Node</param>
        /// <param name="processselection">check whether selection should update on expand or collapse</param>
        internal bool ProcessExpanderInteraction(TreeViewNode treeViewNode, bool processselection = true)
        {
            // Returns false only when NodeCollapsing or NodeExpanding is cancelled. Otherwise it
            // returns true, including when load-on-demand runs in place of a direct expand.
            if (treeViewNode.IsExpanded)
            {
                if (!TreeView.RaiseNodeCollapsingEvent(treeViewNode))
                {
                    return false;
                }

                // Selected descendants at any depth are deselected before the collapse hides them.
                // If the collapsing node is already selected they are only removed; otherwise the
                // node takes over. For example, collapsing unselected A with selected child A1
                // gives added [A] and removed [A1]. Both calls skip the forced layout and the
                // current-item reset.
                if (processselection)
                {
                    List<object> selectedItems = RemoveSelectedTreeNodeItems(treeViewNode);

                    if (selectedItems.Count > 0)
                    {
                        // Resolved into the same form SelectedItems stores, so Contains compares
                        // like with like.
                        object resolvedItemsource = ResolveTreeNodeContent(treeViewNode);

                        if (TreeView.SelectedItems.Contains(resolvedItemsource))
                        {
                            this.ProcessItemSelection(null, selectedItems, false, false);
                        }
                        else
                        {
                            this.ProcessItemSelection(resolvedItemsource, selectedItems, false, false);
                        }
                    }
                }

                // The collapse happens after the selection update, and NodeCollapsed is raised
                // after the collapse.
                TreeView.CollapseNode(treeViewNode);
                TreeView.RaiseNodeCollapsedEvent(treeViewNode);
            }
            else
            {
                if (!TreeView.RaiseNodeExpandingEvent(treeViewNode))
                {
                    return false;
                }

                // When a LoadOnDemandCommand is set and CanExecute accepts the node, the command
                // is raised in place of ExpandNode, and NodeExpanded is not raised here.
                if (TreeView.LoadOnDemandCommand != null && TreeView.LoadOnDemandCommand.CanExecute(treeViewNode))
                {
                    TreeView.RaiseLoadOnDemandCommand(treeViewNode);
                }
                else
                {
                    TreeView.ExpandNode(treeViewNode);
                    TreeView.RaiseNodeExpandedEvent(treeViewNode);
                }
            }
            return true;
        }

        /// <summary>
        /// Handle touch,mouse and keyboard interactions.
        /// Process the selection based on SelectionMode
        /// for touch and mouse interactions.
        /// Process extended selection for keyboard interactions.
        /// </summary>
        /// <param name="itemInfo">Specifies TreeViewItem information</param>
        internal void ProcessSelection(TreeViewItemInfoBase itemInfo, object itemdata = null)
        {
            // In None mode taps and clicks never select.
            if (TreeView.SelectionMode == SelectionMode.None)
            {
                return;
            }

            // Any edit open on a different current item is committed first. If that edit cannot be
            // ended, the selection change is dropped without notice.
            if (!EndEditItem(itemInfo))
                return;

            // Single and SingleDeselect take the default branch. In Extended mode the live Shift
            // state decides between a range and a plain click.
            switch (TreeView.SelectionMode)
            {
                case SelectionMode.Multiple:
                    this.ProcessMultipleSelection(itemInfo,itemdata);
                    break;
                case SelectionMode.Extended:
                    this.ProcessExtendedSelection(itemInfo, CheckShiftKeyPressed(),itemdata);
                    break;
                default:
                    this.ProcessSingleSelection(itemInfo,itemdata);
                    break;
            }
        }

        private bool EndEditItem(TreeViewItemInfoBase itemInfo)
        {
            // Row info of the current item; null when there is no current item or it has no row.
            TreeViewItemInfoBase currentitemInfo = TreeView.LayoutManager.GetItemInfo(TreeView.CurrentItem ,true);
            // Nothing happens when the item being selected is the one being edited, so clicking
            // inside the editor keeps the edit open.
            if (currentitemInfo != null && currentitemInfo != itemInfo)
            {
                if (currentitemInfo.IsEditing)
                {
                    // If IsEditing still reads true after being set to false, the edit did not
                    // end; false is returned and the caller abandons the selection.
                    currentitemInfo.IsEditing = false;
                    if (currentitemInfo.IsEditing) return false;
                    // Only for a TreeNestedCollectionView is the data item told to commit through
                    // IEditableObject.EndEdit. The row content may be a TreeViewNode that wraps
                    // the item, or the item itself.
                    if ((TreeView.View as TreeNestedCollectionView) != null)
                    {
                        IEditableObject editableobject;

                        if(currentitemInfo.ContentView.Content is TreeViewNode)
                            editableobject = (currentitemInfo.ContentView.Content as TreeViewNode).Content as IEditableObject;
                        else
                            editableobject = currentitemInfo.ContentView.Content as IEditableObject;

                        if (editableobject != null)
                            editableobject.EndEdit();
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Process the SingleSelection
        /// </summary>
        /// <param name="itemInfo">Specifies TreeViewItem information</param>
        internal void ProcessSingleSelection(TreeViewItemInfoBase itemInfo,object itemdata = null)
        {
            // itemdata wins over itemInfo; one of them must be non-null. The result is resolved
            // into SelectedItems form.
            itemdata = itemdata == null ? itemInfo.Node : itemdata;
            itemdata = ResolveTreeNodeContent(itemdata);

            // With an empty selection the item is just added.
            if (TreeView.SelectedItems.Count == 0)
            {
                ProcessItemSelection(itemdata, null);
            }
            else if (TreeView.SelectedItems.Count == 1)
            {
                // With one item selected and it is this one, Single and Extended keep it, so a
                // repeat click does nothing. SingleDeselect, and Multiple when it reaches here,
                // toggle it off.
                if (TreeView.SelectedItems.Contains(itemdata))
                {
                    if (TreeView.SelectionMode == SelectionMode.Single || TreeView.SelectionMode == SelectionMode.Extended)
                    {
                        return;
                    }

                    ProcessItemSelection(null, itemdata);
                }
                else
                {
                    // With one other item selected, the two are swapped in one change: the new
                    // item is added and the old one removed.
                    ProcessItemSelection(itemdata, TreeView.SelectedItems[TreeView.SelectedItems.Count - 1]);
                }
            }
            else if (TreeView.SelectedItems.Count > 1)
            {
                // With several selected in Extended mode, the selection collapses to this item.
                // For example, [A,B,C] with a click on B gives added [B] and removed [A,C]; B is
                // already present, so it is not added again. Comparison is by reference.
                if (TreeView.SelectionMode == SelectionMode.Extended)
                {
                    List<object> selectedItems = new List<object>();

                    for (int i = 0; i < TreeView.SelectedItems.Count; i++)
                    {
                        var temp = TreeView.SelectedItems[i];
                        if (temp != itemdata)
                        {
                            selectedItems.Add(temp);
                        }
                    }

                    this.ProcessItemSelection(itemdata, selectedItems);
                }
                else if (TreeView.SelectionMode == SelectionMode.Multiple)
                {
                    this.ProcessMultipleSelection(null, itemdata);
                }
            }
        }

        /// <summary>
        /// Process the MultipleSelection
        /// </summary>
        /// <param name="itemInfo">Specifies TreeViewItem information</param>
        internal void ProcessMultipleSelection(TreeViewItemInfoBase itemInfo, object itemdata = null)
        {
            // Toggles the item: a selected item is removed and an unselected one is added.
            // itemdata wins over itemInfo.
            itemdata = itemdata == null ? itemInfo.Node : itemdata;
            itemdata = ResolveTreeNodeContent(itemdata);

            if (TreeView.SelectedItems.Contains(itemdata))
            {
                // The reset flag keeps CurrentItem on the item just removed, because
                // ProcessItemSelection then hands the last removed item to
                // UpdateSelectionProperties as the new current item.
                ProcessItemSelection(null, itemdata, true, true);
            }
            else
            {
                // With default flags, UpdateSelectionProperties makes the last entry of
                // SelectedItems current, which is the item just appended.
                ProcessItemSelection(itemdata, null);
            }
        }

        /// <summary>
        /// Process the ExtendedSelection
        /// </summary>
        /// <param name="itemInfo">Specifies TreeViewItem information</param>
        internal void ProcessExtendedSelection(TreeViewItemInfoBase itemInfo, bool isShiftKeyPressed, object itemdata = null)
        {
            // Unlike the single and multiple paths, itemInfo wins over itemdata here.
            object resolvedItemsource = itemInfo == null ? itemdata : itemInfo.Node;

            resolvedItemsource = ResolveTreeNodeContent(resolvedItemsource);

            // A Shift range needs both CurrentItem and SelectedItem set. Without them, Shift+click
            // falls through to the Ctrl or plain click handling.
            if (isShiftKeyPressed && TreeView.CurrentItem != null && TreeView.SelectedItem != null)
            {
                List<object> addedItems = new List<object>();
                List<object> removedItems = new List<object>();
                int firstIndex, secondIndex, currentItemIndex;

                // Every currently selected item starts as a removal candidate; items inside the
                // new range are taken off this list below.
                for (int i = 0; i < TreeView.SelectedItems.Count; i++)
                {
                    removedItems.Add(TreeView.SelectedItems[i]);
                }

                // All three are positions in the flattened RootNode list. The range normally runs
                // from CurrentItem, but after an earlier Shift range it runs from SelectedItem
                // instead.
                firstIndex = TreeView.View.RootNode.IndexOf(TreeView.CurrentItem);
                secondIndex = TreeView.View.RootNode.IndexOf(resolvedItemsource);
                currentItemIndex = TreeView.View.RootNode.IndexOf(TreeView.SelectedItem);

                if(HandleShiftKeyPressed)
                {
                   firstIndex = currentItemIndex;
                }

                // Set so that a following Shift selection keeps SelectedItem as its anchor.
                HandleShiftKeyPressed = true;          

                // Forward range: the clicked item is put first, so Extended mode makes it the new
                // CurrentItem through addedItems[0]. For example, anchor 2 and click 5 give added
                // [n5,n2,n3,n4]; n5 is not added twice.
                if (firstIndex < secondIndex)
                {
                    addedItems.Add(resolvedItemsource);

                    for (int i = firstIndex; i <= secondIndex; i++)
                    {
                        TreeViewNode node = (TreeView.View.RootNode)[i];
                        object tempitemsource = ResolveTreeNodeContent(node);

                        if (!(addedItems.Contains(tempitemsource)))
                        {
                            addedItems.Add(tempitemsource);
                        }

                        if (removedItems.Contains(tempitemsource))
                        {
                            removedItems.Remove(tempitemsource);
                        }
                    }
                }
                else
                {
                    // Backward or same-index range, listed from the clicked item up to the anchor,
                    // so addedItems[0] is again the clicked item. For example, anchor 5 and click
                    // 2 give [n2,n3,n4,n5].
                    for (int i = secondIndex; i <= firstIndex; i++)
                    {
                        TreeViewNode node = (TreeView.View.RootNode)[i];
                        object tempitemsource = ResolveTreeNodeContent(node);

                        addedItems.Add(tempitemsource);

                        if (removedItems.Contains(tempitemsource))
                        {
                            removedItems.Remove(tempitemsource);
                        }
                    }
                }

                // The range is applied in one change, with forced layout and the current-item
                // reset.
                this.ProcessItemSelection(addedItems, removedItems, true, true);
            }
            else
            {
                // Any non-Shift extended selection drops the anchor-at-SelectedItem mode.
                HandleShiftKeyPressed = false;
                // Ctrl+click toggles when there is already a current and selected item; anything
                // else acts as a plain click.
                if (CheckControlKeyPressed() && TreeView.CurrentItem != null && TreeView.SelectedItem != null)
                {
                    ProcessMultipleSelection(itemInfo, itemdata);
                }
                else
                {
                    ProcessSingleSelection(itemInfo, itemdata);
                }
            }
        }

        /// <summary>
        /// Handles adding and removing TreeViewItem and
        /// its corresponding bindingcontext and 
        /// raise SelectionChanging and SelectionChanged events
        /// </summary>
        /// <param name="addedItem">Added TreeViewItem context</param>
        /// <param name="removedItem">Removed TreeViewItem context</param>
        /// <param name="needtoforcelayout">Bool value whether need to force layout</param>
        /// <param name="needtoresetcurrentitem">Bool value whether need to reset current item</param>
        internal void ProcessItemSelection(object addedItem, object removedItem, bool needtoforcelayout = true, bool needtoresetcurrentitem = false)
        {
            // Each side takes one item, a List<object> or null. A passed list is used as is and
            // handed on to both events.
            List<object> addedItems = new List<object>();
            List<object> removedItems = new List<object>();
            List<object> newValueList = addedItem as List<object>;
            List<object> oldValueList = removedItem as List<object>;

            if(newValueList != null)
            {
                addedItems = newValueList;
            }
            else if (addedItem != null)
            {
                addedItems.Add(addedItem);
            }

            if (oldValueList != null)
            {
                removedItems = oldValueList;
            }
            else if (removedItem != null)
            {
                removedItems.Add(removedItem);
            }

            // If SelectionChanging is cancelled, nothing is changed.
            if(!TreeView.RaiseSelectionChangingEvent(addedItems, removedItems))
            {
                return;
            }

            // Set so property-change callbacks raised by the writes below are skipped.
            this.IsInSelection = true;

            for (int i = 0; i < addedItems.Count; i++)
            {
                object tempitemsource = addedItems[i];
                // New items are appended only when absent, so SelectedItems keeps no duplicates
                // from this path.
                TreeView.LayoutManager.RefreshTreeViewItem(tempitemsource, null);

                if (!TreeView.SelectedItems.Contains(tempitemsource))
                {
                    TreeView.SelectedItems.Add(tempitemsource);
                }
            }


            // Removing an item that is not in SelectedItems leaves the collection unchanged.
            for (int i = 0; i < removedItems.Count; i++)
            {
                object tempitemsource = removedItems[i];
                TreeView.LayoutManager.RefreshTreeViewItem(tempitemsource, null);
                TreeView.SelectedItems.Remove(tempitemsource);
            }

            // When the selection becomes empty outside SingleDeselect, the reset flag is forced
            // on. UpdateSelectionProperties then leaves CurrentItem where it was instead of
            // clearing it.
            if (TreeView.SelectedItems.Count <= 0 && !(TreeView.SelectionMode == SelectionMode.SingleDeselect))
            {
                needtoresetcurrentitem = true;
            }

            // Picks the item that becomes current when the reset flag is set. Extended with
            // additions uses the first added item, which is the clicked item of a Shift range.
            // Otherwise it uses the last removed item, or none. Without the flag,
            // UpdateSelectionProperties ignores it. For example, in Single mode a click on B while
            // A is selected gives CurrentItem = SelectedItem = B.
            if (TreeView.SelectionMode == SelectionMode.Extended & needtoresetcurrentitem && addedItems.Count > 0)
            {
                UpdateSelectionProperties(true,needtoresetcurrentitem, addedItems[0]);               
            }
            else if (removedItems.Count > 0)
            {
                UpdateSelectionProperties(true, needtoresetcurrentitem, removedItems[removedItems.Count - 1]);
            }
            else
            {
                UpdateSelectionProperties(true, needtoresetcurrentitem, null);
            }

            // The expander path passes false here, and the layout is not forced.
            if (needtoforcelayout)
            {
                TreeViewHelper.InvalidateForceLayout(TreeView.TreeNodeContainer);
            }

            // Cleared before SelectionChanged, so selection changes made by its handlers go
            // through the normal checks.
            IsInSelection = false;

            TreeView.RaiseSelectionChangedEvent(addedItems ,removedItems);
        }

        /// <summary>
        /// Process SelectionChanged based on 
        /// changes in SelectedItem and CurrentItem
        /// 
        /// </summary>
        /// <param name="oldValue">SelectedItem OldValue</param>
        /// <param name="newValue">SelectedItem NewValue</param>
        /// <param name="isSelectedItem">Bool Value whether SelectedItem changed</param>
        internal void ProcessSelectionPropertiesChanged(object oldValue, object newValue, bool isSelectedItem)
        {
            // In Single and SingleDeselect, SelectedItems is cleared only if it held the old
            // value. In Multiple and Extended the old value stays, so the new value is added to
            // the existing selection.
            IsInSelection = true;
            if ((TreeView.SelectionMode == SelectionMode.Single || TreeView.SelectionMode == SelectionMode.SingleDeselect) && TreeView.SelectedItems.Contains(oldValue))
            {
                TreeView.LayoutManager.RefreshTreeViewItem(oldValue,null);
                TreeView.SelectedItems.Clear();
            }

            if (newValue != null)
            {
                TreeView.LayoutManager.RefreshTreeViewItem(newValue,null);

                // An item set through SelectedItem goes to index 0, so it matches
                // SelectedItems[0]. An item set through CurrentItem is appended, so
                // UpdateSelectionProperties makes it current as the last entry.
                if (isSelectedItem)
                {
                    TreeView.SelectedItems.Insert(0, newValue);
                }
                else
                {
                    TreeView.SelectedItems.Add(newValue);
                }
            }

            UpdateSelectionProperties();
            IsInSelection = false;

            // The container may not exist yet, for example before the control is laid out, so
            // layout is forced only when it does.
            if (TreeView.TreeNodeContainer != null)
            {
                TreeViewHelper.InvalidateForceLayout(TreeView.TreeNodeContainer);
            }
        }

        /// <summary>
        /// Raise and handle CurrentItemChanged event
        /// </summary>
        /// <param name="oldValue">CurrentItem OldValue</param>
        /// <param name="newValue">CurrentItem NewValue</param>
        internal void ProcessCurrentItemChanged(object oldValue, object newValue)
        {
            SelectionMode selectionMode = this.TreeView.SelectionMode;

            // Only outside writes to CurrentItem are checked and synced into SelectedItems.
            if (!this.IsInSelection)
            {
                if (selectionMode == SelectionMode.None && newValue != null)
                {
                    // In None mode CurrentItem can be cleared but never set.
                    throw new InvalidOperationException("When SelectionMode is None, unable to set the CurrentItem.");
                }

                // During keyboard focus moves, SuspendSelection keeps the new current item out of
                // the selection.
                if (!SuspendSelection)
                {
                    this.ProcessSelectionPropertiesChanged(oldValue, newValue, false);
                }
            }

            // In Multiple mode the new current row is refreshed even for the controller's own
            // writes.
            if (newValue != null)
            {
                if (selectionMode == SelectionMode.Multiple)
                {
                    TreeView.LayoutManager.RefreshTreeViewItem(newValue, null);
                }
            }
        }

        /// <summary>
        /// Raise and handle SelectedItemChanged event
        /// </summary>
        /// <param name="oldValue">SelectedItem OldValue</param>
        /// <param name="newValue">SelectedItem NewValue</param>
        internal void ProcessSelectedItemChanged(object oldValue, object newValue)
        {
            // Only outside writes are processed; an outside write in None mode throws unless it
            // clears the value.
            if (!this.IsInSelection)
            {
                if (this.TreeView.SelectionMode == SelectionMode.None && newValue != null)
                {
                    throw new InvalidOperationException("When SelectionMode is None, unable to set the SelectedItem.");
                }

                this.ProcessSelectionPropertiesChanged(oldValue, newValue, true);
            }
        }

        /// <summary>
        /// Handles SelectAll
        /// Reset All visible TreeViewItems
        /// </summary>
        /// <param name="topLevelNode">SourceItem of TreeView</param>
        internal void SelectAll(TopLevelNode topLevelNode)
        {
            // Throws when there is more than one top-level entry and the mode is neither Multiple
            // nor Extended; a single entry passes in any mode.
            SelectionMode selectionMode = TreeView.SelectionMode;

            if (topLevelNode.Count > 1 && selectionMode != SelectionMode.Multiple && selectionMode != SelectionMode.Extended)
            {
                throw new InvalidOperationException("When SelectionMode is not Multiple or Extended, unable to select more than one item");
            }

            IsInSelection = true;

            // Each entry is added straight to SelectedItems in stored form (the node when
            // ItemsSource is null, else its Content). No SelectionChanging or SelectionChanged is
            // raised, and SelectedItem and CurrentItem are not updated here.
            for (int i = 0; i < topLevelNode.Count; i++)
            {
                TreeViewNode treeViewNode = topLevelNode[i];
                object source = TreeView.ItemsSource == null ? treeViewNode : treeViewNode.Content;
                TreeView.SelectedItems.Add(source);

                source = null;
                treeViewNode = null;
            }

            // All node rows are refreshed in one call instead of item by item.
            TreeView.LayoutManager.ResetTreeViewItems(ItemType.Node,false);

            this.IsInSelection = false;
            TreeViewHelper.InvalidateForceLayout(TreeView.TreeNodeContainer);

        }

        /// <summary>
        ///  Handle selection and focusing of selected TreeViewItem based on
        ///  SelectionChanged,CurrentItem Changed and SelectedItem Changed
        ///  Reset CurrentItem and SelectedItem
        /// </summary>
        /// <param name="canFocusTreeView">Specifies whether TreeView gets focus or not.</param>
        internal void UpdateSelectionProperties(bool canFocusTreeView = false, bool resetCurrentItem = false, object currentitem = null)
        {
            // Keeps two rules: SelectedItem is SelectedItems[0], and CurrentItem is the last entry
            // unless resetCurrentItem is set. With the flag set, CurrentItem becomes currentitem
            // when that is non-null and is otherwise left alone. For example, [A,B,C] without
            // reset gives CurrentItem C and SelectedItem A. When the selection is empty,
            // SelectedItem becomes null, and CurrentItem becomes null only without reset.
            if (TreeView.SelectedItems.Count <= 0)
            {
                if (!resetCurrentItem)
                {
                    TreeView.CurrentItem = null;
                }
                TreeView.SelectedItem = null;
            }
            else
            {
                object currentitemsource;

                if (!resetCurrentItem)
                {
                    object tempobjectsource = TreeView.SelectedItems[TreeView.SelectedItems.Count - 1];
                    TreeView.CurrentItem = tempobjectsource;
                }
                else if (currentitem != null)
                {
                    TreeView.CurrentItem = currentitem;
                }

                currentitemsource = TreeView.SelectedItems[0];

                // Assigned only on change, so no redundant SelectedItem change is raised.
                if (TreeView.SelectedItem != currentitemsource)
                {
                    TreeView.SelectedItem = currentitemsource;
                }
            }

            if (canFocusTreeView)
            {
                // Only the ProcessItemSelection path passes true; property-change syncing does not
                // move focus.
                TreeView.Focus(FocusState.Programmatic);
            }
        }

        /// <summary>
        /// Handle KeyDown Interaction and delete nodes
        /// </summary>
        /// <param name="e">Specifies KeyDown EventArgs</param>
        internal void HandleKeyBoardInteraction(KeyRoutedEventArgs e)
        {
            // Keyboard handling needs a current item with a row; without one, no key does
            // anything, including Delete and F2.
            TreeViewItemInfoBase currentitemInfo = TreeViewHelper.GetItemInfo(TreeView, TreeView.CurrentItem);
            if (currentitemInfo == null)
            {
                return;
            }
            // In None mode the editing and Delete keys are ignored too.
            if (TreeView.SelectionMode == SelectionMode.None)
            {
                return;
            }

            switch (e.Key)
            {
                case VirtualKey.Space:
                case VirtualKey.PageUp:
                case VirtualKey.End:
                case VirtualKey.Home:
                case VirtualKey.Left:
                case VirtualKey.Up:
                case VirtualKey.Right:
                case VirtualKey.Down:
                case VirtualKey.A:
                    // A counts only with Ctrl. Navigation keys are ignored while the current row
                    // is editing. The code then continues in the PageDown case.
                    if ((e.Key == VirtualKey.A && !CheckControlKeyPressed()) || currentitemInfo.IsEditing)
                    {
                        return;
                    }
                    goto case VirtualKey.PageDown;

                case VirtualKey.PageDown:
                    // CheckActualVirtualKey rejects unsupported modifier combinations and sets
                    // isSingleKeyPressed to false for supported ones.
                    bool isSingleKeyPressed = true;
                    if (this.CheckActualVirtualKey(e.Key, ref isSingleKeyPressed))
                    {
                        // True exactly for Home, End, PageDown and PageUp. PageDown reaches this
                        // point without the earlier editing check, so that check is repeated here.
                        if (!(e.Key != VirtualKey.Home && e.Key != VirtualKey.End && e.Key != VirtualKey.PageDown) || e.Key == VirtualKey.PageUp)
                        {
                            if (currentitemInfo.IsEditing)
                            {
                                return;
                            }

                            // For these keys Multiple mode takes the multiple-key path, which
                            // sends them on to the single-key handler. There they move only the
                            // focus border, not the selection.
                            isSingleKeyPressed = TreeView.SelectionMode == SelectionMode.Multiple ? false : isSingleKeyPressed;
                        }

                        ProcessKeyBoardInteraction(e.Key, isSingleKeyPressed);
                        e.Handled = true;
                    }
                    break;
                case VirtualKey.F2:
                    // F2 starts editing on the current row when AllowEditing is on.
                    if (!TreeView.AllowEditing || currentitemInfo == null)
                    {
                        return;
                    }

                    currentitemInfo.IsEditing = true;
                    break;
                case VirtualKey.Enter:
                   // Enter commits. For a nested bound view, EndEdit runs only if IsEditing
                   // actually turned false.
                   if (!TreeView.AllowEditing || !currentitemInfo.IsEditing)
                    {
                        return;
                    }

                    currentitemInfo.IsEditing = false;
                    if(!currentitemInfo.IsEditing && (TreeView.View as TreeNestedCollectionView) != null)
                    {
                        IEditableObject editableobject;

                        if(currentitemInfo.ContentView.Content is TreeViewNode)
                            editableobject = (currentitemInfo.ContentView.Content as TreeViewNode).Content as IEditableObject;
                        else
                            editableobject = currentitemInfo.ContentView.Content as IEditableObject;
                  
                        if (editableobject != null) 
                            editableobject.EndEdit();
                    }
                    break;
                case VirtualKey.Escape:
                    // Escape leaves edit mode and, for a nested bound view, calls CancelEdit on
                    // the data item instead of EndEdit.
                    if (!TreeView.AllowEditing || !currentitemInfo.IsEditing)
                    {
                        return;
                    }

                    currentitemInfo.IsEditing = false;
                    if (!currentitemInfo.IsEditing && (TreeView.View as TreeNestedCollectionView) != null)
                    {
                        IEditableObject editableobject;

                        if(currentitemInfo.ContentView.Content is TreeViewNode)
                            editableobject = (currentitemInfo.ContentView.Content as TreeViewNode).Content as IEditableObject;
                        else
                            editableobject = currentitemInfo.ContentView.Content as IEditableObject;

                        if (editableobject != null)
                            editableobject.CancelEdit();
                    }
                    break;
                case VirtualKey.Delete:
                    // Collects nodes for selected items that have row infos. ItemDeleting can
                    // cancel before anything is removed.
                    if (!TreeView.AllowDeleting)
                        return;
                    List<TreeViewNode> itemsToRemove = GetSelectedTreeViewNodes();

                    if (TreeView.CanRaiseItemDeleting)
                    {
                        ItemDeletingEventArgs args = new ItemDeletingEventArgs();
                        args.Nodes = itemsToRemove;
                        TreeView.RaiseItemDeleting(args);
                        if (args.Cancel) return;
                    }

                    // The current row's index is remembered so the item that moves into it gets
                    // selected. It is clamped to the last row. For example, with 5 rows and row 4
                    // deleted, the index becomes 3. An empty tree gives -1 and SelectedItem null.
                    int deleteIndex = currentitemInfo.ItemIndex;

                    RemoveSelectedNodes(itemsToRemove);

                    deleteIndex = deleteIndex > TreeView.View.RootNode.Count - 1 ? TreeView.View.RootNode.Count - 1 : deleteIndex;

                    var selectItem = deleteIndex >= 0 ? ResolveTreeNodeContent(TreeView.View.RootNode[deleteIndex]) : null;
                    TreeView.SelectedItem = selectItem;

                    // ItemDeleted gets the same node list after removal.
                    if (TreeView.CanRaiseItemDeleted)
                    {
                        ItemDeletedEventArgs e1 = new ItemDeletedEventArgs();
                        e1.Nodes = itemsToRemove;
                        TreeView.RaiseItemDeleted(e1);
                    }
                    break;
            }
        }

        /// <summary>
        /// Process interactions related to keyboard keys
        /// </summary>
        /// <param name="key">Specifies the Key pressed</param>
        /// <param name="isSingleKeyPressed">Specifies whether its single key interaction</param>
        internal void ProcessKeyBoardInteraction(VirtualKey key, bool isSingleKeyPressed)
        {
            object childItem = TreeView.CurrentItem;
            // Position of the current item in the flattened list; a current item not found there
            // stops keyboard handling.
            int itemIndex = TreeView.View.RootNode.IndexOf(childItem);

            if (TreeView.CurrentItem == null || itemIndex < 0)
            {
                return;
            }

            // Plain keys and keys with a supported modifier take separate handlers.
            if (isSingleKeyPressed)
            {
                this.ProcessSingleKeyInteraction(key, isSingleKeyPressed, childItem, itemIndex);
            }
            else
            {
                this.ProcessMultipleKeyInteraction(key, childItem, itemIndex);
            }
        }

        /// <summary>
        /// Process Single KeyInteraction 
        /// </summary>
        /// <param name="key">Specifies KeyboardKey pressed</param>
        /// <param name="isSingleKeyPressed">Specifies whether only single key pressed</param>
        [SuppressMessage("Microsoft.Usage", 
            "CA1801:ReviewUnusedParameters", 
            Justification = "Reviewed. Suppression is OK here.")]
        internal void ProcessSingleKeyInteraction(VirtualKey key, bool isSingleKeyPressed, object itemdata, int itemindex)
        {
            SelectionMode selectionMode = TreeView.SelectionMode;

            switch (key)
            {
                case VirtualKey.Up:
                case VirtualKey.Down:
                    // The target index is clamped to [0, Count-1]. At an edge the target equals
                    // the current item and the key does nothing; for example, with Count 10 and
                    // index 9, Down stays at 9.
                    int itemindextoselect = itemindex;

                    if (key == VirtualKey.Down)
                    {
                        itemindextoselect = itemindex + 1;

                        if (!(itemindex + 1 < TreeView.View.RootNode.Count))
                        {
                            itemindextoselect = TreeView.View.RootNode.Count - 1;
                        }
                    }
                    else
                    {
                        itemindextoselect = itemindex - 1;

                        if (itemindex - 1 < 0)
                        {
                            itemindextoselect = 0;
                        }
                    }

                    object resolvedItemsource = ResolveTreeNodeContent(TreeView.View.RootNode[itemindextoselect]);

                    if (resolvedItemsource == itemdata)
                        break;

                    // The target row is scrolled into view before selection changes.
                    TreeView.BringIntoView(itemindextoselect, ScrollToPosition.MakeVisible, false);

                    // Extended acts like a plain click on the target. Single and SingleDeselect
                    // swap the current item for the target in one change. Multiple moves only the
                    // focus border, so Space then toggles.
                    if (selectionMode == SelectionMode.Extended)
                    {
                        ProcessSingleSelection(null, resolvedItemsource);
                    }
                    else if (selectionMode == SelectionMode.Single || selectionMode == SelectionMode.SingleDeselect)
                    {
                        ProcessItemSelection(resolvedItemsource, itemdata);
                    }
                    else
                    {
                        SuspendSelection = true;
                        HandleCurrentItemFocusBorder(itemdata, resolvedItemsource);
                        SuspendSelection = false;
                    }
                    break;
                case VirtualKey.Space:
                    // Space acts on the current row. SingleDeselect and Multiple toggle it, unless
                    // the row info reports it selected but not current. Single selects it only
                    // when its row is current, and ProcessSingleSelection ignores it if it is
                    // already the sole selection. Extended has no branch here.
                    object source = ResolveTreeNodeContent(TreeView.View.RootNode[itemindex]);

                    if (selectionMode == SelectionMode.SingleDeselect || selectionMode == SelectionMode.Multiple)
                    {
                        TreeViewItemInfoBase tempItemInfo = TreeView.LayoutManager.GetItemInfo(source,false);

                        if (tempItemInfo != null && !tempItemInfo.IsCurrentItem && tempItemInfo.IsSelectedItem)
                        {
                            break;
                        }

                        if (selectionMode == SelectionMode.SingleDeselect)
                        {
                            ProcessSingleSelection(null, source);
                        }
                        else
                        {
                            ProcessMultipleSelection(null, source);
                        }
                    }
                    else if (selectionMode == SelectionMode.Single)
                    {
                        TreeViewItemInfoBase tempItemInfo = TreeView.LayoutManager.GetItemInfo(source, false);

                        if (tempItemInfo != null && tempItemInfo.IsCurrentItem)
                        {
                            ProcessSingleSelection(null, source);
                        }
                    }
                    break;
                case VirtualKey.Left:
                case VirtualKey.Right:

                    // Left collapses an expanded parent and Right expands a collapsed one.
                    // Otherwise the row itself is added to the selection, without removing others,
                    // unless it is already current. Focus does not move to the parent or child.
                    if (itemindex < TreeView.View.RootNode.Count && itemindex >= 0)
                    {
                        TreeViewNode treeViewNode = TreeView.View.RootNode[itemindex];

                        if (treeViewNode.HasChildNodes && ((key == VirtualKey.Left && treeViewNode.IsExpanded) || (key == VirtualKey.Right && !treeViewNode.IsExpanded)))
                        {
                            this.ProcessExpanderInteraction(treeViewNode);
                        }
                        else
                        {
                            object tempsource = ResolveTreeNodeContent(treeViewNode);
                            TreeViewItemInfoBase tempItemInfo = TreeView.LayoutManager.GetItemInfo(tempsource,false);

                            if (tempItemInfo != null && tempItemInfo.IsCurrentItem)
                            {
                                break;
                            }

                            ProcessItemSelection(tempsource, null);
                        }
                    }
                    break;

                case VirtualKey.Home:
                case VirtualKey.End:
                case VirtualKey.PageUp:
                case VirtualKey.PageDown:
                    // GetCurrentItemIndex works out the target and scrolls to it. If the target
                    // row is already current, nothing happens.
                    itemindex = GetCurrentItemIndex(key, itemindex);

                    object resolvedsource = ResolveTreeNodeContent(TreeView.View.RootNode[itemindex]);
                    TreeViewItemInfoBase itemInfo = TreeView.LayoutManager.GetItemInfo(resolvedsource,false);

                    if (itemInfo != null && itemInfo.IsCurrentItem)
                        break;

                    // Single modes move the selection. Multiple and Extended move only the focus
                    // border; both rows are then refreshed and layout is forced so the border
                    // redraws.
                    if (selectionMode == SelectionMode.Single || selectionMode == SelectionMode.SingleDeselect)
                    {
                        ProcessItemSelection(resolvedsource, itemdata);
                    }
                    else
                    {
                        SuspendSelection = true;
                        HandleCurrentItemFocusBorder(itemdata, resolvedsource);
                        SuspendSelection = false;
                        TreeView.LayoutManager.RefreshTreeViewItem(itemdata, null);
                        TreeView.LayoutManager.RefreshTreeViewItem(resolvedsource, null);
                        TreeViewHelper.InvalidateForceLayout(TreeView.TreeNodeContainer);
                    }
                    break;
            }
        }

        /// <summary>
        /// Process MultipleKeyInteraction
        /// </summary>
        /// <param name="key">Specifies KeyboardKey pressed</param>
        internal void ProcessMultipleKeyInteraction(VirtualKey key, object itemdata, int itemindex)
        {
            SelectionMode selectionMode = this.TreeView.SelectionMode;
            switch (key)
            {
                case VirtualKey.Up:
                case VirtualKey.Down:
                    // With a modifier held, Up and Down do nothing in single modes. Multiple
                    // treats them as plain Up and Down.
                    if (selectionMode == SelectionMode.Single || selectionMode == SelectionMode.SingleDeselect)
                    {
                        break;
                    }

                    if (selectionMode == SelectionMode.Multiple)
                    {
                        ProcessSingleKeyInteraction(key, true, itemdata, itemindex);
                        break;
                    }
                    // Same clamping as the single-key Up and Down.
                    int itemindextoselect = itemindex;

                    if (key == VirtualKey.Down)
                    {
                        itemindextoselect = itemindex + 1;

                        if (!(itemindex + 1 < TreeView.View.RootNode.Count))
                        {
                            itemindextoselect = TreeView.View.RootNode.Count - 1;
                        }
                    }
                    else
                    {
                        itemindextoselect = itemindex - 1;

                        if (itemindex - 1 < 0)
                        {
                            itemindextoselect = 0;
                        }
                    }

                    object resolvedItemsource = ResolveTreeNodeContent(TreeView.View.RootNode[itemindextoselect]);

                    if (resolvedItemsource == itemdata)
                        break;

                    // Shift+arrow in Extended. If the focus sits on an unselected row (moved there
                    // earlier with Ctrl+arrow), a range runs to the target, with the anchor forced
                    // to SelectedItem. Otherwise the target is added. If the target was already
                    // selected, the row being left is deselected, which shrinks the range when the
                    // direction reverses. For example, with [A,B,C] and C current, Shift+Up to B
                    // gives added [B] and removed [C].
                    if (CheckShiftKeyPressed())
                    {
                        TreeViewItemInfoBase itemInfo = TreeView.LayoutManager.GetItemInfo(TreeView.CurrentItem,false);

                        if(itemInfo != null && itemInfo.IsCurrentItem && !itemInfo.IsSelectedItem)
                        {
                            HandleShiftKeyPressed = true;

                            ProcessExtendedSelection(null, true, resolvedItemsource);

                            HandleShiftKeyPressed = false;
                        }
                        else if (key == VirtualKey.Down)
                        {
                            if (TreeView.SelectedItems.Contains(resolvedItemsource))
                                ProcessItemSelection(resolvedItemsource, itemdata, true, true);
                            else
                                ProcessItemSelection(resolvedItemsource, null, true, true);
                        }
                        else if (key == VirtualKey.Up)
                        {
                            if (TreeView.SelectedItems.Contains(resolvedItemsource))
                                ProcessItemSelection(resolvedItemsource, itemdata, true, true);
                            else
                                ProcessItemSelection(resolvedItemsource, null, true, true);
                        }
                    }
                    else if (CheckControlKeyPressed())
                    {
                        // Ctrl+arrow scrolls to the target and moves only the focus border.
                        TreeView.BringIntoView(itemindextoselect, ScrollToPosition.MakeVisible, false);
                        SuspendSelection = true;
                        HandleCurrentItemFocusBorder(itemdata, resolvedItemsource);
                        SuspendSelection = false;
                    }
                    break;

                case VirtualKey.Space:
                    // With a modifier held (Ctrl), Space in Multiple acts as plain Space, and in
                    // Extended it toggles the current item.
                    if (selectionMode == SelectionMode.Multiple)
                    {
                        ProcessSingleKeyInteraction(key, true, itemdata, itemindex);
                        break;
                    }

                    if (selectionMode == SelectionMode.Extended)
                    {
                        TreeViewItemInfoBase itemInfo = TreeView.LayoutManager.GetItemInfo(itemdata,false);
                        ProcessMultipleSelection(null, itemdata);
                    }
                    break;
                case VirtualKey.A:
                    // Ctrl+A selects all only in Extended; in Multiple it does nothing here.
                    if (selectionMode == SelectionMode.Extended)
                    {
                        TreeView.SelectAll();
                    }
                    break;
                case VirtualKey.PageUp:
                case VirtualKey.PageDown:
                case VirtualKey.Home:
                case VirtualKey.End:

                    // Shift with a page, Home or End key in Extended extends a range from the
                    // anchor to the target. Other combinations go to the single-key handler, which
                    // does not use its second argument.
                    if (selectionMode == SelectionMode.Extended && CheckShiftKeyPressed())
                    {
                        itemindex = GetCurrentItemIndex(key, itemindex);
                        itemdata = ResolveTreeNodeContent(TreeView.View.RootNode[itemindex]);
                        ProcessExtendedSelection(null, true, itemdata);
                    }
                    else
                    {
                        bool isSingleKeyPressed = selectionMode == SelectionMode.Multiple || CheckControlKeyPressed();
                        ProcessSingleKeyInteraction(key, !isSingleKeyPressed, itemdata, itemindex);
                    }
                    break;
                case VirtualKey.Left:
                // Left and Right with modifiers do nothing in this handler.
                case VirtualKey.Right:
                    break;
            }
        }

        /// <summary>
        /// Moves the current item from one TreeViewItem to another.
        /// Raise SelectionChanging and SelectionChanged events.
        /// </summary>
        /// <param name="previousitemdata">Data of the previous current item</param>
        /// <param name="currentitemdata">Data of the new current item</param>
        internal bool HandleCurrentItemFocusBorder(object previousitemdata, object currentitemdata)
        {
            // The same empty list is passed for both sides, so handlers can cancel a focus move;
            // false is returned when they do. The IsCurrentItem flag moves from the previous row
            // to the new one wherever row infos exist. A null new item leaves CurrentItem
            // unchanged.
            List<object> newValue = new List<object>();

            if (!TreeView.RaiseSelectionChangingEvent(newValue, newValue))
            {
                return false;
            }

            if (previousitemdata != null)
            {
                TreeViewItemInfoBase previousItem = TreeView.LayoutManager.GetItemInfo(previousitemdata,false);

                if (previousItem != null)
                    previousItem.IsCurrentItem = false;
            }

            if(currentitemdata != null)
            {
                TreeViewItemInfoBase currentItem = TreeView.LayoutManager.GetItemInfo(currentitemdata,false);

                if (currentItem != null)
                    currentItem.IsCurrentItem = true;

                TreeView.CurrentItem = currentitemdata;
            }            

            TreeView.RaiseSelectionChangedEvent(newValue, newValue);

            return true;
        }

        internal bool OnItemContextMenuOpening(TreeViewItemInfoBase itemInfo, Windows.Foundation.Point position)
        {
            // With no ItemContextFlyout set, no menu is shown and false is returned.
            if (TreeView == null || TreeView.ItemContextFlyout == null) return false;
            TreeViewItemContextFlyoutInfo menuInfo = new TreeViewItemContextFlyoutInfo() { TreeView = TreeView, Node = itemInfo.Node };
            return ShowContextMenu(TreeView.ItemContextFlyout, menuInfo, itemInfo, position);
        }

        internal bool ShowContextMenu(FlyoutBase contextMenu, TreeViewItemContextFlyoutInfo menuInfo, TreeViewItemInfoBase itemInfo, Windows.Foundation.Point position)
        {
            // The opening event may swap in a different flyout or cancel. Cancelling is the only
            // way this method returns false.
            if (TreeView.CanRaiseItemContextMenuOpening)
            {
                ItemContextFlyoutOpeningEventArgs args = new ItemContextFlyoutOpeningEventArgs() { ContextFlyout = contextMenu, FlyoutInfo = menuInfo };
                TreeView.RaiseItemContextMenuOpening(args);
                if (args.ContextFlyout != contextMenu) contextMenu = args.ContextFlyout;
                if (args.Cancel) return false;
            }

            if (menuInfo != null)
            {
                // Each MenuFlyout item gets the menu info as DataContext, so item bindings can
                // reach the tree and node. The flyout is shown at the pointer position. A
                // CommandBarFlyout ignores the position and opens bottom-edge aligned right; any
                // other flyout opens at the row element.
                MenuFlyout flyout = contextMenu as Microsoft.UI.Xaml.Controls.MenuFlyout;
                if (flyout != null)
                {
                    foreach (MenuFlyoutItemBase item in flyout.Items)
                    {
                        item.DataContext = menuInfo;
                    }

                    flyout.ShowAt(itemInfo.Element, position);
                }
                else
                {
                    var commandFlyout = contextMenu as Microsoft.UI.Xaml.Controls.CommandBarFlyout;
                    if (commandFlyout != null)
                    {
                        FlyoutShowOptions flyoutShowOptions = new FlyoutShowOptions()
                        {
                            Placement = Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode.BottomEdgeAlignedRight
                        };
                        commandFlyout.ShowAt(itemInfo.Element,flyoutShowOptions);
                    }
                    else contextMenu.ShowAt(itemInfo.Element);
                }

                // A handler is added each time a menu is shown; OnContextMenuClosed removes it
                // again.
                contextMenu.Closed += OnContextMenuClosed;
            }
            return true;
        }

        private void OnContextMenuClosed(object sender, object e)
        {
            // Unhooks itself and clears the DataContext given to the items. It stops at the first
            // item whose DataContext is not a TreeViewItemContextFlyoutInfo, leaving later items
            // as they are.
            FlyoutBase flyout = sender as FlyoutBase;
            if (flyout == null) return;

            flyout.Closed -= OnContextMenuClosed;

            MenuFlyout menu = flyout as MenuFlyout;
            if (menu != null)
            {
                foreach (MenuFlyoutItemBase item in menu.Items)
                {
                    TreeViewItemContextFlyoutInfo menuInfo = item.DataContext as TreeViewItemContextFlyoutInfo;
                    if (menuInfo == null) return;
                    item.DataContext = null;
                }
            }
        }

        #endregion

        #region Protected Internal Methods


        protected internal virtual void ProcessSelectedItemsCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Handles outside changes to SelectedItems. The item count is checked against the
            // mode, then SelectedItem and CurrentItem are resynced (first and last entry), and
            // every node row and the container are refreshed.
            SelectionMode selectionMode = this.TreeView.SelectionMode;

            if (!this.IsInSelection)
            {
                if (selectionMode == SelectionMode.None && TreeView.SelectedItems.Count > 0)
                {
                    throw new InvalidOperationException("When SelectionMode is None, unable to add the SelectedItems.");
                }

                if ((selectionMode == SelectionMode.Single || selectionMode == SelectionMode.SingleDeselect) && TreeView.SelectedItems.Count > 1)
                {
                    throw new InvalidOperationException("When SelectionMode is Single, unable to select more than one item.");
                }

                this.IsInSelection = true;

                UpdateSelectionProperties();
                TreeView.LayoutManager.ResetTreeViewItems(ItemType.Node, false);
                TreeView.RefreshTreeNodeContainer();
                this.IsInSelection = false;
            }
        }
        #endregion

        #region Protected Methods


        protected virtual void Dispose(bool disposing)
        {
            // Drops the tree view reference so the controller does not keep the control alive.
            if (disposing)
            {
                TreeView = null;
            }
        }
        #endregion

        #region Internal Static Methods

        /// <summary>
        /// Handle whether Shift Key is pressed. 
        /// </summary>
        /// <returns>Returns true if Shift key is pressed</returns>
        internal static bool CheckShiftKeyPressed()
        {
            // Reads the key state for the current thread, so the result reflects the keyboard only
            // when called on the UI thread.
            if (InputKeyboardSource.GetKeyStateForCurrentThread(VirtualKey.Shift).HasFlag(CoreVirtualKeyStates.Down))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Handle whether Control Key is pressed.
        /// </summary>
        /// <returns>Returns true if Control key is pressed</returns>
        private static bool CheckControlKeyPressed()
        {
            if (InputKeyboardSource.GetKeyStateForCurrentThread(VirtualKey.Control).HasFlag(CoreVirtualKeyStates.Down))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Handle KeyBoard Interactions.
        /// </summary>
        /// <returns>Returns true if Up or Down key is pressed</returns>
        internal static bool CheckKeyBoardInteraction()
        {
            // True while the Up or Down arrow is held.
            if (InputKeyboardSource.GetKeyStateForCurrentThread(VirtualKey.Up).HasFlag(CoreVirtualKeyStates.Down) ||
                InputKeyboardSource.GetKeyStateForCurrentThread(VirtualKey.Down).HasFlag(CoreVirtualKeyStates.Down))
                return true;
            return false;
        }

        /// <summary>
        /// Handle whether Alt Key is pressed. 
        /// </summary>
        /// <returns>Returns true if Alt key is pressed</returns>
        private static bool CheckAltKeyPressed()
        {
            // Alt is reported as VirtualKey.Menu.
            if (InputKeyboardSource.GetKeyStateForCurrentThread(VirtualKey.Menu).HasFlag(CoreVirtualKeyStates.Down))
            {
                return true;
            }

            return false;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Gets the child nodes containing selecteditems  and add them to removeItems list
        /// </summary>
        /// <param name="treeViewNode"></param>
        /// <returns></returns>
        private List<object> RemoveSelectedTreeNodeItems(TreeViewNode treeViewNode)
        {
            // Walks ChildNodes depth-first, whether the children are shown or not. A child's
            // selected descendants come before the child itself, and the starting node is not
            // checked. For example, A → A1 (selected) → A1a (selected) gives [A1a, A1].
            List<object> removedItems = new List<object>();

            for (int i = 0; i < treeViewNode.ChildNodes.Count; i++)
            {
                TreeViewNode childNode = treeViewNode.ChildNodes[i];
                if (childNode.HasChildNodes)
                {
                    List<object> t = this.RemoveSelectedTreeNodeItems(childNode);

                    for (int k = 0; k < t.Count; k++)
                    {
                        removedItems.Add(t[k]);
                    }
                    object resolvedobjectsource = ResolveTreeNodeContent(childNode);

                    if (TreeView.SelectedItems != null && TreeView.SelectedItems.Contains(resolvedobjectsource))
                        removedItems.Add(resolvedobjectsource);
                }
                else
                {
                    object resolvedobjectsource = ResolveTreeNodeContent(childNode);

                    if (TreeView.SelectedItems != null && TreeView.SelectedItems.Contains(resolvedobjectsource))
                        removedItems.Add(resolvedobjectsource);
                }
            }
            return removedItems;
        }

        /// <summary>
        /// Handle Delete functionality depending upon this.IsInSelection value
        /// For UnBound mode and load on demand
        /// Collapse node and remove from MappingTable and SelectionItems collection
        /// </summary>
        /// <param name="nodesToRemove">Specifies selected TreeViewNode</param>
        internal void RemoveSelectedNodes(List<TreeViewNode> nodesToRemove = null)
        {
            // Removal targets are copied into a separate collection first, so SelectedItems can
            // change during the loop. With no node list, every selected item is a target.
            ObservableCollection<object> selectedItemsCollection = new ObservableCollection<object>();
            if(nodesToRemove != null)
            {
                foreach (var item in nodesToRemove)
                {
                    object source = ResolveTreeNodeContent(item.Content);
                    selectedItemsCollection.Add(source);
                }
            }
            else
            {
                foreach (var item in TreeView.SelectedItems)
                {
                    selectedItemsCollection.Add(item);
                }
            }

            // Set so SelectedItems changes made while removing are not handled as outside changes.
            TreeView.SelectionController.IsInSelection = true;


            foreach (var value in selectedItemsCollection)
            {
                TreeViewNode removedTreeviewNode = TreeView.View.RootNode.GetNode(value, true);

                // Items with no matching node are skipped.
                if (removedTreeviewNode == null)
                    continue;

                // Unbound views and load-on-demand remove the node from RootNode directly. A
                // nested bound view removes it through its bound data. For other views the node
                // stays, but the item still leaves the selection. SelectedItem and CurrentItem are
                // not updated here; the Delete key path sets SelectedItem afterwards.
                if (TreeView.View is TreeUnboundCollectionView || TreeView.LoadOnDemandCommand != null)
                {
                    TreeView.View.RootNode.Remove(removedTreeviewNode);
                }
                else if (TreeView.View is TreeNestedCollectionView)
                {
                    TreeViewHelper.RemoveNodeOnBoundView(TreeView, removedTreeviewNode);
                }

                if (TreeView.SelectedItems.Contains(value))
                    TreeView.SelectedItems.Remove(value);
            }

            TreeView.SelectionController.IsInSelection = false;
        }

        /// <summary>
        /// Retruns selected TreeViewItems List
        /// </summary>
        /// <returns>Returns selected TreeViewNode</returns>
        private List<TreeViewNode> GetSelectedTreeViewNodes()
        {
            // Only selected items whose row info is found contribute a node.
            List<TreeViewNode> selectedNodes = new List<TreeViewNode>();

            foreach (var value in TreeView.SelectedItems)
            {
                TreeViewItemInfoBase tempItemInfo = TreeView.LayoutManager.GetItemInfo(value, true);

                if (tempItemInfo != null)
                    selectedNodes.Add(tempItemInfo.Node);
                
            }
            return selectedNodes;
        }

        
        /// <summary>
        /// Maps a node or data item to the form SelectedItems stores: the node itself when
        /// ItemsSource is null, and its Content otherwise. Null input and items with no node give
        /// null. With an empty root list the input comes back unchanged, without a lookup.
        /// </summary>
        internal object ResolveTreeNodeContent(object itemdata)
        {
            object resolveditemsource;

            if (itemdata == null)
            {
                return null;
            }
            else if(TreeView.View.RootNode.Count == 0)
               return itemdata;

            TreeViewNode node = TreeView.View.RootNode.GetNode(itemdata, false);

            if (node == null) return null;

            resolveditemsource = TreeView.ItemsSource == null
                ? node : node.Content;

            return resolveditemsource;
        }

        /// <summary>
        /// Handle actual key pressed
        /// </summary>
        /// <param name="key">Gets KeyBoardKey pressed</param>
        /// <param name="isSingleKeyPressed">Specifies whether only  single key pressed</param>
        /// <returns>Returns true if single key is pressed,all else false</returns>
        [SuppressMessage(
            "Microsoft.Performance",
            "CA1822:MarkMembersAsStatic",
            Justification = "Reviewed. Suppression is OK here.")]
        private bool CheckActualVirtualKey(VirtualKey key, ref bool isSingleKeyPressed)
        {
            // With no Shift, Ctrl or Alt held, or for Left and Right, it returns true and leaves
            // isSingleKeyPressed alone. With a modifier held it accepts Ctrl+A,
            // Shift/Ctrl+Up/Down, Ctrl+Space and Shift/Ctrl with PageUp, PageDown, Home or End,
            // and marks them as multi-key. Any other combination, such as Alt+Down or Shift+Space,
            // returns false and the key is left unhandled.
            if (!((CheckShiftKeyPressed() || CheckControlKeyPressed() || CheckAltKeyPressed()) && key != VirtualKey.Left)
                || key == VirtualKey.Right)
            {
                return true;
            }
            else
            {
                if ((key == VirtualKey.A && CheckControlKeyPressed()) || ((key == VirtualKey.Down || key == VirtualKey.Up) && (CheckShiftKeyPressed() || CheckControlKeyPressed())) || (key == VirtualKey.Space && CheckControlKeyPressed()) || (key == VirtualKey.PageDown || key == VirtualKey.PageUp || key == VirtualKey.Home || key == VirtualKey.End) && (CheckShiftKeyPressed() || CheckControlKeyPressed()))
                {
                    isSingleKeyPressed = false;
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        ///  Gets the current Index for TreeViewItem
        /// </summary>
        /// <param name="key">Specifies KeyBoardKey pressed</param>
        /// <param name="itemindex">Specifies itemindex</param>
        /// <returns>Returns the current index of the TreeViewItem</returns>
        private int GetCurrentItemIndex(VirtualKey key, int itemindex)
        {
            // Needs at least one visible line. LineIndex values are compared directly with
            // RootNode indices, and a page is one less than the number of visible lines.
            VisibleLinesCollection visibleLines = TreeView.LayoutManager.GetVisibleLines(); 
            int visibleLinesCount = visibleLines.Count - 1;
            int firstLineIndex = visibleLines[0].LineIndex;
            int lastLineIndex = visibleLines[visibleLines.Count - 1].LineIndex;
            ScrollToPosition scrollToPosition = ScrollToPosition.Start;

            if (key == VirtualKey.PageDown)
            {
                if (itemindex >= firstLineIndex && itemindex < lastLineIndex)
                {
                    itemindex = lastLineIndex;
                }
                else
                {
                    itemindex = lastLineIndex + visibleLinesCount;
                }

                if (!(itemindex < TreeView.View.RootNode.Count))
                {
                    itemindex = TreeView.View.RootNode.Count - 1;
                }

                scrollToPosition = ScrollToPosition.End;
            }
            else if (key == VirtualKey.PageUp)
            {
                if (itemindex > firstLineIndex && itemindex <= lastLineIndex)
                {
                    itemindex = firstLineIndex;
                }
                else
                {
                    itemindex = firstLineIndex - visibleLinesCount;
                }

                if (itemindex < 0)
                {
                    itemindex = 0;
                }
            }
            else if (key == VirtualKey.End)
            {
                itemindex = TreeView.View.RootNode.Count - 1;
                scrollToPosition = ScrollToPosition.End;
            }
            else if (key == VirtualKey.Home)
            {
                itemindex = 0;
            }

            // Scrolls the target to the start of the view for PageUp and Home, and to the end for
            // PageDown and End.
            TreeView.BringIntoView(itemindex, scrollToPosition, false);

            return itemindex;
        }
        #endregion
    }
    #endregion
}
