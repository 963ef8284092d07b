/*
 * Drives drag and drop inside and between SfTreeView controls. A drag starts in
 * ProcessOnDragStarting, which packs the dragged nodes and the source tree into the data package.
 * ProcessOnDragOver then classifies the pointer position on each row with GetDropPosition and
 * shows the above, below or child indicator. It also stores the pointer position for an
 * auto-scroll timer, while a second timer expands a collapsed node hovered in its middle band.
 * ProcessOnDrop reads the package back, raises the dropping event, removes the nodes from their
 * source tree, reinserts them through the bound or unbound path and raises the dropped event.
 * OnAttach must run first, since most steps read TreeView.
 */
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using Windows.Foundation.Collections;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Linq;
using System.Reflection;

namespace Syncfusion.UI.Xaml.TreeView
{
	/// <summary>
	/// Handles the drag and drop operations of <see cref="SfTreeView"/>.
	/// </summary>
	public class TreeViewDragDropController : IDisposable
	{
		#region Fields
		/// <summary>
		/// Created on the first drag start or drag-over and set back to null when stopped. A null
		/// value means no auto-scroll is running, and the next drag-over restarts it.
		/// </summary>
		private DispatcherTimer autoScrollTimer;

		/// <summary>
		/// One timer reused for every hover. GetDropPosition sets its interval and starts it, and
		/// its tick expands autoExpandNode once and then stops it.
		/// </summary>
		private DispatcherTimer autoExpandTimer = new DispatcherTimer();

		/// <summary>
		/// Item whose drop line or DropAsChild visual state is currently shown. It is kept so the
		/// next hover, drop or leave can reset it to Normal or hide its drag grid.
		/// </summary>
		private TreeViewItem previousTargetItem;

		private bool canAutoExpand = true;

		/// <summary>
		/// Default hover time before an auto expand: three seconds.
		/// </summary>
		private TimeSpan autoExpandDelay = new TimeSpan(0, 0, 0, 3);

		/// <summary>
		/// Last pointer position relative to the tree. Each drag-over writes it, and the
		/// auto-scroll tick reads it to pick the scroll direction.
		/// </summary>
		private Point currentMousePosition;

		/// <summary>
		/// Node waiting to be expanded by the auto-expand tick. It is cleared on leave, on drop and
		/// after the tick runs.
		/// </summary>
		private TreeViewNode autoExpandNode;

		/// <summary>
		/// Set on drag enter and cleared on drag leave and on drop.
		/// </summary>
		private bool IsPopupOpen;

		/// <summary>
		/// Assigned by OnAttach and cleared by OnDetach. The processing methods read it without a
		/// null check.
		/// </summary>
		internal SfTreeView TreeView;
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets or sets a value indicating whether to perform auto expand operation when the tree node is dragged over the <see cref="SfTreeView"/>.
		/// </summary>
		/// <remarks>The value specified in this property will be returned when the <see cref="TreeViewDragDropController.ProcessOnDragStarting"/>, <see cref="TreeViewDragDropController.ProcessOnDragOver"/>, <see cref="TreeViewDragDropController.ProcessOnDragLeave"/>, <see cref="TreeViewDragDropController.ProcessOnDrop"/>, <see cref="TreeViewDragDropController.ProcessDragSourceOnDrop"/>, <see cref="TreeViewDragDropController.ProcessDropOnUnboundView"/> and <see cref="TreeViewDragDropController.ProcessDropOnBoundView"/> methods are called.</remarks>
		/// <seealso cref="AutoExpandDelay"/>
		public bool CanAutoExpand
		{
			get
			{
				return canAutoExpand;
			}

			// GetDropPosition reads this each time the middle band is hit, so turning it off stops
			// new auto expands. The tick handler itself is attached only if this was true when
			// OnAttach ran.
			set
			{
				canAutoExpand = value;
			}
		}

		/// <summary>
		/// Gets or sets the time to delay an auto expand operation when the tree node is dragged over the <see cref="SfTreeView"/>.
		/// </summary>
		/// <remarks>Auto expand operation triggers after a specified <see cref="AutoExpandDelay"/> value from attaching dragging operations in the <see cref="SfTreeView"/>. The value specified in this property will be returned when the <see cref="TreeViewDragDropController.ProcessOnDragStarting"/>, <see cref="TreeViewDragDropController.ProcessOnDragOver"/>, <see cref="TreeViewDragDropController.ProcessOnDragLeave"/>, <see cref="TreeViewDragDropController.ProcessOnDrop"/>, <see cref="TreeViewDragDropController.ProcessDragSourceOnDrop"/>, <see cref="TreeViewDragDropController.ProcessDropOnUnboundView"/> and <see cref="TreeViewDragDropController.ProcessDropOnBoundView"/> methods are called.</remarks>
		/// <seealso cref="CanAutoExpand "/>
		public TimeSpan AutoExpandDelay
		{
			get
			{
				return autoExpandDelay;
			}

			set
			{
				autoExpandDelay = value;
				// The interval is pushed to the timer only while auto expand is on.
				// GetDropPosition assigns it from AutoExpandDelay again before each start anyway.
				if (CanAutoExpand)
				{
					autoExpandTimer.Interval = autoExpandDelay;
				}
			}
		}

		#endregion

		#region Public Methods
		/// <summary>
		/// Creates an instance of the <see cref="TreeViewDragDropController"/> class.
		/// </summary>
		public TreeViewDragDropController()
		{
		}

		/// <summary>
		/// Invokes when a node is selected  to perform drag operation.
		/// </summary>
		/// <param name="args"><see cref="DragStartingEventArgs"/> args provides information of drag operation.</param>
		/// <param name="rowIndex">Specifies the row index of selected node for drag operation.</param>
		protected internal virtual void ProcessOnDragStarting(DragStartingEventArgs args, int rowIndex)
		{
			if (args == null)
				return;

			// When the pressed row is part of the selection, all selected nodes are dragged
			// together; otherwise only that node is dragged.
			var draggingNodes = GetDraggingNodes(rowIndex);
			// These two entries are what the drop side relies on: GetSourceTreeView and GetNodes
			// read them back by key, and a drop whose package lacks Nodes inserts nothing.
			args.Data.Properties.Add("Source", this.TreeView);
			args.Data.Properties.Add("Nodes", draggingNodes);
			args.Data.SetText(Windows.ApplicationModel.DataTransfer.StandardDataFormats.Text);
			// The drag visual is built from the package contents set just above.
			args.DragUI.SetContentFromDataPackage();
			// Raises the drag starting and drag started events, which can cancel the drag, and
			// then starts auto-scroll.
			UpdateDraggingNodes(draggingNodes, args);
		}

		/// <summary>
		/// Invokes when perform drag-over operation in a node in <see cref="SfTreeView"/>.
		/// </summary>
		/// <param name="args"><see cref="DragEventArgs"/> args provides information of drag operation.</param>
		/// <param name="rowIndex">Specifies the row index of target node from drag operation.</param>
		/// <param name="treeViewItem">Specifies the <see cref="TreeViewItem"/> of target node from drag operation.</param>
		protected internal virtual void ProcessOnDragOver(DragEventArgs args, int rowIndex, TreeViewItem treeViewItem)
		{
			if (args == null)
				return;

			// Classifying the row also arms the auto-expand timer when the pointer is in the
			// middle band of a collapsed node that has children.
			var dropPosition = GetDropPosition(args, rowIndex);

			// Leave and drop null the timer, so this restarts auto-scroll for a drag that comes
			// back over the tree.
			if (autoScrollTimer == null)
				StartAutoScrollTimer();

			var itemInfo = this.TreeView.LayoutManager.GetItemInfo(rowIndex);

			// No valid position: this row's line indicator is hidden straight away.
			if (itemInfo != null && dropPosition == DropPosition.None)
				itemInfo.Element.DragGrid.Visibility = Visibility.Collapsed;

			// Stored for AutoScrollTimer_Tick, which runs between drag-over events.
			currentMousePosition = args.GetPosition(this.TreeView);

			if (treeViewItem == null)
				return;

			// With FullRowSelect any point on the row counts; otherwise only a pointer over the
			// item content gets feedback.
			if (this.TreeView.FullRowSelect || treeViewItem.IsMouseOverOnContent(currentMousePosition))
			{
				// Refuses the drop: no operation is accepted, the indicators are hidden and a
				// cannot-drop caption is shown.
				if (dropPosition == DropPosition.None)
				{
					CloseDragIndicators();
					args.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.None;
					args.DragUIOverride.Caption = TreeViewLocalizationResourceAccessor.Instance.GetLocalizedStringResource("CantDropHere");
					return;
				}

				if (dropPosition == DropPosition.DropAbove)
					args.DragUIOverride.Caption = TreeViewLocalizationResourceAccessor.Instance.GetLocalizedStringResource("DropAbove");
				else if (dropPosition == DropPosition.DropAsChild)
					args.DragUIOverride.Caption = TreeViewLocalizationResourceAccessor.Instance.GetLocalizedStringResource("DropAsChild");
				else if (dropPosition == DropPosition.DropHere)
					args.DragUIOverride.Caption = TreeViewLocalizationResourceAccessor.Instance.GetLocalizedStringResource("DropHere");
				else if (dropPosition == DropPosition.DropBelow)
					args.DragUIOverride.Caption = TreeViewLocalizationResourceAccessor.Instance.GetLocalizedStringResource("DropBelow");

				// Move is the only operation accepted for a valid position.
				args.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.Move;

				// Draws the indicator on the row under the pointer.
				ShowDragDropPopup(dropPosition, null, args);
			}
			// Marked handled whenever an item was supplied, even when the pointer is outside the
			// content and no caption was set.
			args.Handled = true;
		}

		/// <summary>
		/// Invokes when the drag operation is left from <see cref="SfTreeView"/>.
		/// </summary>
		/// <param name="args"><see cref="DragEventArgs"/> args provides information of drag operation.</param>
		/// <param name="rowIndex">Specifies the row index of target node from drag operation.</param>
		protected internal virtual void ProcessOnDragLeave(Microsoft.UI.Xaml.DragEventArgs args, int rowIndex)
		{
			// Clears all hover state so a pending expand, indicator or scroll doesn't outlast the
			// drag leaving the tree.
			autoExpandNode = null;
			autoExpandTimer.Stop();
			IsPopupOpen = false;
			CloseDragIndicators();
			StopAutoScrollTimer();
		}

		/// <summary>
		/// Invokes when a node is dropped in any location of <see cref="SfTreeView"/>.
		/// </summary>
		/// <param name="args"><see cref="DragEventArgs"/> args provides information of drag operation.</param>
		/// <param name="rowIndex">Specifies the row index of target node from drag operation.</param>
		protected internal virtual void ProcessOnDrop(Microsoft.UI.Xaml.DragEventArgs args, int rowIndex)
		{
			if (args == null)
				return;

			// Hover state is reset first, so nothing keeps running whatever the outcome of the
			// drop.
			IsPopupOpen = false;
			StopAutoScrollTimer();
			autoExpandNode = null;
			if (previousTargetItem != null)
				VisualStateManager.GoToState(previousTargetItem, "Normal", true);

			// The target node and the position are worked out from this tree's layout before any
			// node is moved.
			var targetNode = TreeViewHelper.GetNodeAtRowIndex(this.TreeView, rowIndex);
			var dropPosition = GetDropPosition(args, rowIndex);

			ObservableCollection<TreeViewNode>? treeViewNodes = null;
			SfTreeView? sourceTreeView = null;

			// Both come from the entries ProcessOnDragStarting put into the package; either is
			// null for a package built elsewhere.
			treeViewNodes = GetNodes(args);
			sourceTreeView = GetSourceTreeView(args);

			// A handler can take over the drop by setting Handled, or change where it lands by
			// setting DropPosition.
			if (this.TreeView.CanRaiseItemDropping)
			{
				var itemDroppingEventArgs = new TreeViewItemDroppingEventArgs()
				{
					TargetNode = targetNode,
					Data = args.DataView,
					DragSource = sourceTreeView,
					DraggingNodes = treeViewNodes,
					DropPosition = dropPosition,
					Handled = false,
				};

				this.TreeView.RaiseItemDropping(itemDroppingEventArgs);

				// A handled drop skips all moving and the dropped event; only the indicators are
				// closed.
				if (itemDroppingEventArgs.Handled)
				{
					if (dropPosition != DropPosition.DropHere)
					{
						CloseDragIndicators();
					}
					return;
				}

				// The handler's position replaces the computed one, both for insertion and for the
				// dropped event.
				dropPosition = itemDroppingEventArgs.DropPosition;
			}

			// A rowIndex of -1 means no row was hit, so nothing is inserted, though the dropped
			// event still fires.
			if (dropPosition != DropPosition.None && rowIndex != -1)
			{
				// A package without dragged nodes ends the drop here, without the dropped event.
				if (treeViewNodes == null)
				{
					if (dropPosition != DropPosition.DropHere)
					{
						CloseDragIndicators();
					}

					return;
				}
				var sourceView = sourceTreeView;

				// With lines shown, the neighbour of a dragged first or last node takes its place
				// once it leaves, so that neighbour's item is marked dirty to redraw its
				// connectors. For example, dragging the first of three root nodes marks the root
				// node at index 1.
				if (this.TreeView.ShowLines)
				{
					foreach (var treeNode in treeViewNodes)
					{
						if (this.TreeView.ItemGenerator.IsFirstNode(treeNode) && treeNode.Level == 0)
						{
							TreeViewNode nextNode = null!;

							if (treeNode.ParentNode == null && this.TreeView.View.Nodes.Count > 1)
							{
								nextNode = this.TreeView.View.Nodes[1];
							}
							else if (treeNode.ParentNode != null && treeNode.ParentNode.ChildNodes.Count > 1)
							{
								nextNode = treeNode.ParentNode.ChildNodes[1];
							}
							var nextNodeInfo = TreeViewHelper.GetItemInfo(this.TreeView, nextNode);
							SetDirty(nextNodeInfo!);
						}

						if (this.TreeView.ItemGenerator.IsLastNode(treeNode))
						{
							TreeViewNode prevNode = null!;
							if (treeNode.ParentNode == null && this.TreeView.View.Nodes.Count > 1)
							{
								// Second-to-last sibling, which becomes last once the dragged last
								// node is removed; with five siblings this is index 3.
								prevNode = this.TreeView.View.Nodes[this.TreeView.View.Nodes.Count - 2];
							}
							else if (treeNode.ParentNode != null && treeNode.ParentNode.ChildNodes.Count > 1)
							{
								prevNode = treeNode.ParentNode.ChildNodes[treeNode.ParentNode.ChildNodes.Count - 2];
							}

							var prevNodeInfo = TreeViewHelper.GetItemInfo(this.TreeView, prevNode);
							SetDirty(prevNodeInfo!);
						}
					}
				}

				// Bound views insert into the data source, while unbound views insert nodes
				// directly.
				if (this.TreeView.View is TreeNestedCollectionView)
				{
					ProcessDropOnBoundView(sourceView!, treeViewNodes, dropPosition, rowIndex);
				}
				else if (this.TreeView.View is TreeUnboundCollectionView)
				{
					ProcessDropOnUnboundView(sourceView!, treeViewNodes, dropPosition, rowIndex);
				}
			}

			// The DropHere indicator is left in place; every other position closes the indicators.
			if (dropPosition != DropPosition.DropHere)
			{
				CloseDragIndicators();
			}

			// Raised with the final drop position, after any change made by a handler.
			if (this.TreeView.CanRaiseItemDropped)
			{
				var itemDroppedEventArgs = new TreeViewItemDroppedEventArgs()
				{
					Data = args.DataView,
					DragSource = sourceTreeView,
					DraggingNodes = treeViewNodes,
					TargetNode = targetNode,
					DropPosition = dropPosition
				};

				this.TreeView.RaiseItemDropped(itemDroppedEventArgs);
			}
		}

		/// <summary>
		/// Invokes when perform drag-enter operation on <see cref="SfTreeView"/>.
		/// </summary>
		protected internal void ProcessOnDragEnter()
		{
			if (!IsPopupOpen)
				IsPopupOpen = true;
		}

		internal void CloseDragIndicators()
		{
			// Only the last target item's line indicator is hidden; other rows are handled as they
			// become targets.
			if (previousTargetItem != null)
				previousTargetItem.DragGrid.Visibility = Visibility.Collapsed;
		}

		/// <summary>
		/// Process drag source operation in drop position. (Only in <see cref="TreeNestedCollectionView"/> view).
		/// </summary>
		/// <param name="sourceTreeView">Specifies the <see cref="SfTreeView"/> of dragging source or target <see cref="SfTreeView"/>.</param>
		/// <param name="treeViewNodes">Specifies the collection of dragging nodes.</param>
		protected virtual void ProcessDragSourceOnDrop(SfTreeView sourceTreeView, ObservableCollection<TreeViewNode> treeViewNodes)
		{
			// Removes the dragged nodes from the tree they came from, which can be this tree,
			// before they are reinserted, so a drop moves nodes rather than copying them.
			if (sourceTreeView == null || treeViewNodes == null)
				return;

			// The flag is raised on this tree's selection controller for the length of the removal
			// and lowered afterwards.
			this.TreeView.SelectionController.IsInSelection = true;

			if (sourceTreeView.View is TreeNestedCollectionView)
			{
				foreach (var treeNode in treeViewNodes)
				{
					// Bound source trees remove through the helper; unbound ones remove each node
					// from the view's root node directly.
					TreeViewHelper.RemoveNodeOnBoundView(sourceTreeView, treeNode);
				}
			}
			else if (sourceTreeView.View is TreeUnboundCollectionView)
			{
				foreach (var treeNode in treeViewNodes)
				{
					sourceTreeView.View.RootNode.Remove(treeNode);
				}
			}

			this.TreeView.SelectionController.IsInSelection = false;
		}

		/// <summary>
		/// Inserts the dragging nodes in drop position in <see cref="TreeNestedCollectionView"/>.
		/// </summary>
		/// <param name="sourceTreeView">Specifies the <see cref="SfTreeView"/> of dragging source or target <see cref="SfTreeView"/>.</param>
		/// <param name="treeViewNodes">Specifies the collection of dragging nodes.</param>
		/// <param name="dropPosition">Specifies the <see cref="DropPosition"/> of dragging nodes.</param>
		/// <param name="rowIndex">Specifies the rowindex of dragging nodes.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "Verified. Suppression is  OK here.")]

		protected virtual void ProcessDropOnBoundView(SfTreeView sourceTreeView, ObservableCollection<TreeViewNode> treeViewNodes, DropPosition dropPosition, int rowIndex)
		{
			if (treeViewNodes == null)
				return;

			var targetNode = TreeViewHelper.GetNodeAtRowIndex(this.TreeView, rowIndex);

			// For an empty tree the first dragged node is used as the target.
			if (this.TreeView.View.RootNode.Count == 0 && treeViewNodes != null)
			{
				targetNode = treeViewNodes[0];
			}

			// With no target, or a target that is one of the dragged nodes, nothing changes; the
			// source nodes have not been removed yet at this point.
			if (targetNode == null || treeViewNodes.Contains(targetNode))
				return;

			var data = targetNode.Content;
			int targetIndex = -1;
			int targetParentIndex = -1;
			TreeViewNode parentNode = null!;

			// Above and below keep the target's parent. DropAsChild makes the target the parent
			// and expands it first, so the inserted children show.
			if (dropPosition == DropPosition.DropBelow || dropPosition == DropPosition.DropAbove)
			{
				parentNode = targetNode.ParentNode!;
			}
			else if (dropPosition == DropPosition.DropAsChild)
			{
				if (!targetNode.IsExpanded)
				{
					this.TreeView.ExpandNode(targetNode);
				}
				parentNode = targetNode;
			}

			// Removal happens before the indexes are taken, so IndexOf below sees the lists
			// without the dragged nodes. For example, moving B below D in A, B, C, D finds D at 2,
			// then inserts at 3, giving A, C, D, B.
			ProcessDragSourceOnDrop(sourceTreeView, treeViewNodes);

			IList? listCollection = null;

			// Any exception raised while resolving or inserting is caught and ends the method
			// without reaching the caller.
			try
			{
				// Two indexes are kept: targetIndex into the data list and targetParentIndex into
				// the node collection, because they are looked up in different collections.
				if (dropPosition == DropPosition.DropBelow || dropPosition == DropPosition.DropAbove)
				{
					IEnumerable? source = null;
					if (targetNode.ParentNode != null)
					{
						// With hierarchy descriptors, the parent's descriptor names the child
						// property; otherwise the tree's ChildPropertyName is used.
						if (this.TreeView.HierarchyPropertyDescriptors != null && this.TreeView.HierarchyPropertyDescriptors.Count > 0)
						{
							var hierarchyPropertyDescriptor = TreeViewHelper.GetHierarchyPropertyDescriptor(this.TreeView, targetNode.ParentNode);
							if (hierarchyPropertyDescriptor != null)
							{
								source = (this.TreeView.View as TreeNestedCollectionView)!.GetChildSource(targetNode.ParentNode.Content, hierarchyPropertyDescriptor.ChildPropertyName!);
							}
						}
						else
						{
							source = (this.TreeView.View as TreeNestedCollectionView)!.GetChildSource(targetNode.ParentNode.Content, this.TreeView.ChildPropertyName);
						}

						listCollection = TreeViewHelper.GetSourceListCollection(source);
					}
					else
					{
						// Root-level targets use the view's source collection.
						listCollection = TreeViewHelper.GetSourceListCollection((this.TreeView.View as TreeQueryableCollectionView)!.SourceCollection);
					}

					targetIndex = listCollection!.IndexOf(data);

					if (parentNode != null)
					{
						targetParentIndex = parentNode.ChildNodes.IndexOf(targetNode);
					}
					else
					{
						targetParentIndex = this.TreeView.View.RootNode!.RootNodes.IndexOf(targetNode)!;
					}

					// DropBelow inserts one place after the target in both collections.
					if (dropPosition == DropPosition.DropBelow)
					{
						targetIndex++;
						targetParentIndex++;
					}
				}
				else if (dropPosition == DropPosition.DropAsChild)
				{
					var sourceData = targetNode.Content;
					IEnumerable? childSource = null;

					if (this.TreeView.HierarchyPropertyDescriptors != null && this.TreeView.HierarchyPropertyDescriptors.Count > 0)
					{
						var hierarchyPropertyDescriptor = TreeViewHelper.GetHierarchyPropertyDescriptor(this.TreeView, targetNode);
						if (hierarchyPropertyDescriptor != null)
						{
							childSource = (this.TreeView.View as TreeNestedCollectionView)!.GetChildSource(targetNode.Content, hierarchyPropertyDescriptor.ChildPropertyName!);
						}
					}
					else
					{
						childSource = (this.TreeView.View as TreeNestedCollectionView)!.GetChildSource(sourceData, this.TreeView.ChildPropertyName);
					}
					listCollection = TreeViewHelper.GetSourceListCollection(childSource);

					// The target has no child list yet, so a new instance of the property's type
					// is created and assigned to the content to hold the children. Dynamic objects
					// and missing properties end the drop here.
					if (listCollection == null)
					{
						if (!DynamicHelper.CheckIsDynamicObject(sourceData.GetType()))
						{
							PropertyInfo property = null!;

							if (this.TreeView.HierarchyPropertyDescriptors != null && this.TreeView.HierarchyPropertyDescriptors.Count > 0)
							{
								var hierarchyPropertyDescriptor = TreeViewHelper.GetHierarchyPropertyDescriptor(this.TreeView, targetNode);
								if (hierarchyPropertyDescriptor != null)
								{
									property = sourceData.GetType().GetProperty(hierarchyPropertyDescriptor.ChildPropertyName!);
								}
							}
							else
							{
								property = sourceData.GetType().GetProperty(this.TreeView.ChildPropertyName!);
							}

							if (property == null)
								return;

							// CreateNew builds an instance of the declared property type, and only
							// a result that is an IList is used.
							var value = FunctionalExtensions.CreateNew(property.PropertyType);

							if (value is IList list)
							{
								if (this.TreeView.HierarchyPropertyDescriptors != null && this.TreeView.HierarchyPropertyDescriptors.Count > 0)
								{
									var hierarchyPropertyDescriptor = TreeViewHelper.GetHierarchyPropertyDescriptor(this.TreeView, targetNode);
									if (hierarchyPropertyDescriptor != null)
									{
										TreeViewCollectionHelper.SetValue(targetNode.Content, hierarchyPropertyDescriptor.ChildPropertyName!, list);
									}
								}
								else
								{
									TreeViewCollectionHelper.SetValue(targetNode.Content, this.TreeView.ChildPropertyName!, list);
								}
								listCollection = list;
							}
						}
						else
						{
							return;
						}
					}

					// Children are appended after the existing ones in both collections.
					targetIndex = listCollection.Count;
					targetParentIndex = parentNode.ChildNodes.Count;
				}
				else if (dropPosition == DropPosition.DropHere)
				{
					// DropHere inserts at the start of the view's source collection.
					listCollection = TreeViewHelper.GetSourceListCollection((this.TreeView.View as TreeQueryableCollectionView)!.SourceCollection);
					targetIndex = 0;
					targetParentIndex = 0;
				}
				else if (dropPosition == DropPosition.None)
				{
					return;
				}

				// Each node after the first goes one place further on, so several dragged nodes
				// stay together in their order. For example, three nodes dropped below index 2
				// land at 3, 4 and 5.
				foreach (var node in treeViewNodes)
				{
					if (node != treeViewNodes[0]) { targetIndex++; targetParentIndex++; }
					// Nodes whose content doesn't fit the list's element type are skipped, but the
					// indexes still advance past them.
					if (IsAssignable(listCollection!, node))
					{
						// Within one tree the existing node object is re-parented and inserted
						// along with its content. From another tree only the content goes into the
						// data list.
						if (sourceTreeView == this.TreeView)
						{
							// Parent and levels are set before insertion, so the whole subtree has
							// its new depth when it is inserted.
							node.ParentNode = parentNode;
							node.Level = parentNode != null ? parentNode.Level + 1 : 0;
							ResetLevel(node);
							// The node collection is suspended around the data insert, and the
							// node itself is then inserted at the matching node index.
							if (node.ParentNode == null || dropPosition == DropPosition.DropHere)
								this.TreeView.View.Nodes.Suspend();
							else
								node.ParentNode.ChildNodes.Suspend();
							listCollection!.Insert(targetIndex, node.Content);
							if (node.ParentNode == null)
								this.TreeView.View.Nodes.Resume();
							else
								node.ParentNode.ChildNodes.Resume();
							if (node.ParentNode == null || dropPosition == DropPosition.DropHere)
								this.TreeView.View.RootNode.Insert(targetIndex, node);
							else
								node.ParentNode.ChildNodes.Insert(targetParentIndex, node);
						}
						else
						{
							listCollection!.Insert(targetIndex, node.Content);
						}
					}
				}

				// The target's item, and its shown descendants when it is expanded, are marked
				// dirty.
				var targetItemInfo = TreeViewHelper.GetItemInfo(this.TreeView, targetNode);
				SetDirty(targetItemInfo!);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Inserts the dragging nodes in drop position in <see cref="TreeUnboundCollectionView"/>.
		/// </summary>
		/// <param name="sourceTreeView">Specifies the <see cref="SfTreeView"/> of dragging source or target <see cref="SfTreeView"/>.</param>
		/// <param name="treeViewNodes">Specifies the collection of dragging nodes.</param>
		/// <param name="dropPosition">Specifies the <see cref="DropPosition"/> of dragging nodes.</param>
		/// <param name="rowIndex">Specifies the rowindex of dragging nodes.</param>
		protected virtual void ProcessDropOnUnboundView(SfTreeView sourceTreeView, ObservableCollection<TreeViewNode> treeViewNodes, DropPosition dropPosition, int rowIndex)
		{
			if (treeViewNodes == null)
				return;

			var targetNode = TreeViewHelper.GetNodeAtRowIndex(this.TreeView, rowIndex);

			if (this.TreeView.View.RootNode.Count == 0 && treeViewNodes != null)
			{
				targetNode = treeViewNodes[0];
			}

			if (targetNode == null || treeViewNodes.Contains(targetNode))
				return;

			var targetIndex = -1;
			TreeViewNode parentNode = null!;

			if (dropPosition == DropPosition.DropBelow || dropPosition == DropPosition.DropAbove)
			{
				parentNode = targetNode.ParentNode!;
			}
			else if (dropPosition == DropPosition.DropAsChild)
			{
				if (!targetNode.IsExpanded)
				{
					this.TreeView.ExpandNode(targetNode);
				}
				parentNode = targetNode;
			}

			// Source nodes are removed first, so the indexes below are taken from the collections
			// without them.
			ProcessDragSourceOnDrop(sourceTreeView, treeViewNodes);

			if (dropPosition == DropPosition.DropBelow || dropPosition == DropPosition.DropAbove)
			{
				if (parentNode != null)
				{
					// Unbound views have no separate data list, so one index into the node
					// collection is enough.
					targetIndex = parentNode.ChildNodes.IndexOf(targetNode);
				}
				else
				{
					targetIndex = this.TreeView.View.RootNode.RootNodes.IndexOf(targetNode)!;
				}

				if (dropPosition == DropPosition.DropBelow)
				{
					// DropBelow inserts right after the target.
					targetIndex++;
				}
			}
			else if (dropPosition == DropPosition.DropAsChild)
			{
				// Unbound child drops append after the target's existing children, and each later
				// node goes in one place after the one before it.
				targetIndex = targetNode.ChildNodes.Count;
			}
			else if (dropPosition == DropPosition.DropHere)
			{
				// DropHere inserts at the start of the root nodes.
				targetIndex = 0;
			}
			else
			{
				// Any other position inserts nothing.
				return;
			}

			foreach (var node in treeViewNodes)
			{
				// DropAsChild attaches each node under the target. Other positions attach it to
				// the target's parent or, when there is none, to the root.
				if (dropPosition == DropPosition.DropAsChild)
				{
					node.ParentNode = targetNode;
					node.Level = targetNode != null ? targetNode.Level + 1 : 0;
					ResetLevel(node);
					targetNode.ChildNodes.Insert(targetIndex, node);
				}
				else
				{
					node.ParentNode = parentNode;
					node.Level = parentNode != null ? parentNode.Level + 1 : 0;
					ResetLevel(node);
					if (parentNode != null)
					{
						parentNode.ChildNodes.Insert(targetIndex, node);
					}
					else
					{
						this.TreeView.View.RootNode.Insert(targetIndex, node);
					}
				}
				// Advancing after each insert keeps the dragged nodes in their original order.
				targetIndex++;
			}

			// Marks the target's item for redraw.
			var targetItemInfo = TreeViewHelper.GetItemInfo(this.TreeView, targetNode);
			SetDirty(targetItemInfo!);
		}

		/// <summary>
		/// Gets the position of drag-over from <see cref="SfTreeView"/> node.
		/// </summary>
		/// <param name="args"><see cref="DragEventArgs"/> args provides information of drag operation.</param>
		/// <param name="rowIndex">Specifies the row index of target node from drag operation.</param>
		/// <returns><see cref="DropPosition"/>.</returns>
		protected virtual DropPosition GetDropPosition(DragEventArgs args, int rowIndex)
		{
			bool isHitTestVisibility = true;
			if (args == null)
				return DropPosition.None;

			var mousePosition = args.GetPosition(this.TreeView);

			// An empty tree takes a drop anywhere with positive coordinates as DropHere.
			if (this.TreeView.View.RootNode.Count == 0 && mousePosition.Y > 0 && mousePosition.X > 0)
				return DropPosition.DropHere;

			var rowIndexItem = this.TreeView.LayoutManager.GetItemInfo(rowIndex);

			if (rowIndexItem == null)
				return DropPosition.None;

			var targetNode = rowIndexItem.Node;

			if (targetNode == null)
				return DropPosition.None;

			// The row rectangle and a third of its height split the row into three bands: the top
			// third drops above, the middle third as a child and the bottom third below. For a row
			// at Y 100 with height 30, up to 110 is above, between 110 and 120 is child, and from
			// 120 on is below.
			var bounds = this.TreeView.TreeNodeContainer.RangeToRect(ScrollAxisRegion.Body, rowIndex, true);

			var quaterBounds = this.TreeView.TreeNodeContainer.RowHeights[rowIndex] / 3;

			if (!isHitTestVisibility || rowIndexItem.Node.Content.GetType() != targetNode.Content.GetType())
			{
				return DropPosition.None;
			}
			else if (mousePosition.Y > bounds.Y + quaterBounds && mousePosition.Y < bounds.Y + (quaterBounds * 2))
			{
				// Hovering the middle band of a collapsed parent arms the auto-expand timer for
				// that node with the current delay.
				if (!targetNode.IsExpanded && targetNode.HasChildNodes)
				{
					if (CanAutoExpand)
					{
						autoExpandNode = targetNode;
						autoExpandTimer.Interval = AutoExpandDelay;
						autoExpandTimer.Start();
					}
				}

				// Bound views accept a child drop only when the row's content has a child
				// property, found through its hierarchy descriptor or through ChildPropertyName.
				if (this.TreeView.View is TreeNestedCollectionView)
				{
					var found = false;
					if (this.TreeView.HierarchyPropertyDescriptors != null && this.TreeView.HierarchyPropertyDescriptors.Count > 0)
					{
						found = TreeViewHelper.GetHierarchyPropertyDescriptor(this.TreeView, rowIndexItem.Node) != null;
					}
					else
					{
						found = rowIndexItem.Node.Content.GetType().GetProperty(this.TreeView.ChildPropertyName!) != null;
					}
					if (!found)
					{
						return DropPosition.None;
					}
				}
				return DropPosition.DropAsChild;
			}
			else if (mousePosition.Y <= bounds.Y + quaterBounds)
			{
				return DropPosition.DropAbove;
			}
			else if (mousePosition.Y >= bounds.Y + (quaterBounds * 2))
			{
				return DropPosition.DropBelow;
			}
			return DropPosition.None;
		}

		/// <summary>
		/// Displays drag-drop indicators for dragging and targeting nodes on target over operations.
		/// </summary>
		/// <param name="dropPosition">Specifies the <see cref="DropPosition"/> of nodes in drag operation.</param>
		/// <param name="draggingItems">Represents the collection of all dragging nodes.</param>
		/// <param name="args"><see cref="DragEventArgs"/> args provides information of drag operation.</param>
		protected virtual void ShowDragDropPopup(DropPosition dropPosition, ObservableCollection<TreeViewNode> draggingItems, DragEventArgs args)
		{
			if (args == null)
				return;

			// The row is worked out again from the pointer rather than taken from the caller.
			var mousePosition = args.GetPosition(this.TreeView);
			// The previous indicator is hidden first, so at most one line shows at a time.
			CloseDragIndicators();

			var rowIndex = this.TreeView.TreeNodeContainer.PointToRowIndex(mousePosition, false);

			var itemInfo = this.TreeView.LayoutManager.GetItemInfo(rowIndex);

			if (itemInfo != null && dropPosition != DropPosition.None)
			{
				if (dropPosition != DropPosition.DropAsChild)
				{
					var grid = itemInfo.Element.DragGrid;

					// The line is drawn as a 1-pixel border on the top or bottom edge of the row.
					if (dropPosition == DropPosition.DropAbove)
					{
						grid.VerticalAlignment = VerticalAlignment.Top;
						itemInfo.Element.DragBorder.BorderThickness = new Thickness(0, 1, 0, 0);
					}
					else if (dropPosition == DropPosition.DropBelow)
					{
						grid.VerticalAlignment = VerticalAlignment.Bottom;
						itemInfo.Element.DragBorder.BorderThickness = new Thickness(0, 0, 0, 1);
					}

					if (grid.Visibility == Visibility.Collapsed)
						grid.Visibility = Visibility.Visible;

					// The left margin lines the indicator up with the node's indentation: level
					// times Indentation, plus ExpanderWidth, less 3. For example, level 2,
					// indentation 40 and expander 20 give 97.
					grid.Margin = new Thickness(((itemInfo.Node.Level * this.TreeView.Indentation) + this.TreeView.ExpanderWidth) - 3, grid.Margin.Top, grid.Margin.Right, grid.Margin.Bottom);


					// The previous target leaves any DropAsChild highlight.
					if (previousTargetItem != null)
						VisualStateManager.GoToState(previousTargetItem, "Normal", true);

					VisualStateManager.GoToState(itemInfo.Element, "Normal", true);
				}
				else
				{
					if (previousTargetItem != null)
						VisualStateManager.GoToState(previousTargetItem, "Normal", true);

					// Child drops highlight the whole item through a visual state instead of a
					// line.
					VisualStateManager.GoToState(itemInfo.Element, "DropAsChild", true);
				}

				previousTargetItem = itemInfo.Element;
			}
			else
			{
				// No usable row: the last highlight is reset and forgotten.
				if (previousTargetItem != null)
					VisualStateManager.GoToState(previousTargetItem, "Normal", true);
				previousTargetItem = null;
			}
		}

		/// <summary>
		/// Must run before the Process methods that read TreeView.
		/// </summary>
		internal void OnAttach(SfTreeView treeView)
		{
			this.TreeView = treeView;
			this.TreeView.DragLeave += this.OnTreeViewDragLeave;
			this.TreeView.Drop += this.OnTreeViewDrop;
			WireEvents();
		}

		internal void OnDetach()
		{
			// The timer handler is detached even when no tree is attached.
			UnWireEvents();
			if (this.TreeView == null)
				return;
			this.TreeView.DragLeave -= this.OnTreeViewDragLeave;
			this.TreeView.Drop -= this.OnTreeViewDrop;
			this.TreeView = null!;
		}

		#endregion

		#region Private Methods
		/// <summary>
		/// Resets the last target's visual state on leave; indicators and timers are handled in
		/// ProcessOnDragLeave.
		/// </summary>
		void OnTreeViewDragLeave(object sender, DragEventArgs e)
		{
			if (previousTargetItem != null)
				VisualStateManager.GoToState(previousTargetItem, "Normal", true);
		}

		void OnTreeViewDrop(object sender, DragEventArgs e)
		{
			// Stops both timers on any drop on the tree.
			StopAutoScrollTimer();
			autoExpandTimer.Stop();
		}

		static bool IsAssignable(IList sourceCollection, TreeViewNode draggedNode)
		{
			// An empty or null list accepts anything, since there is no element to compare
			// against.
			if (sourceCollection == null || sourceCollection.Count == 0)
			{
				return true;
			}

			var nodeType = draggedNode.Content.GetType();
			var listType = sourceCollection.GetType();
			// Only lists that implement generic IList<T> are checked, and the content must be
			// assignable to T; for example, a string content into an IList<int> fails. A non-empty
			// list that isn't generic rejects the node.
			var interfaceType = listType.GetInterface("IList`1");

			if (interfaceType != null)
			{
				var typeArgs = interfaceType.GetGenericArguments();
				return typeArgs[0].IsAssignableFrom(nodeType);
			}

			return false;
		}

		void StartAutoScrollTimer()
		{
			if (autoScrollTimer == null)
			{
				autoScrollTimer = new DispatcherTimer();
				// Scroll checks run every 300 ms while dragging.
				autoScrollTimer.Interval = new TimeSpan(0, 0, 0, 0, 300);
				autoScrollTimer.Tick += this.AutoScrollTimer_Tick;
				autoScrollTimer.Start();
			}
		}

		void StopAutoScrollTimer()
		{

			if (autoScrollTimer != null)
			{
				autoScrollTimer.Tick -= this.AutoScrollTimer_Tick;
				autoScrollTimer.Stop();
				// Null marks auto-scroll as stopped, so the next drag start or drag-over creates
				// it again.
				autoScrollTimer = null!;
			}
		}

		void UpdateDraggingNodes(ObservableCollection<TreeViewNode> treeViewNodes, DragStartingEventArgs args)
		{
			var dataPackage = args.Data;
			// A starting handler can cancel the drag, which also skips the started event and
			// auto-scroll. It can also replace the package that is passed on to the started event.
			if (this.TreeView.CanRaiseItemDragStarting)
			{
				var treeViewItemDragStartingEventArgs = new TreeViewItemDragStartingEventArgs()
				{
					Cancel = false,
					Data = dataPackage,
					DraggingNodes = treeViewNodes
				};
				this.TreeView.RaiseItemDragStarting(treeViewItemDragStartingEventArgs);
				if (treeViewItemDragStartingEventArgs.Cancel)
				{
					args.Cancel = true;
					return;
				}
				dataPackage = treeViewItemDragStartingEventArgs.Data;
			}

			if (this.TreeView.CanRaiseItemDragStarted)
			{
				var treeViewItemDragStartedEventArgs = new TreeViewItemDragStartedEventArgs()
				{
					Data = dataPackage,
					DraggingNodes = treeViewNodes
				};
				this.TreeView.RaiseItemDragStarted(treeViewItemDragStartedEventArgs);
			}

			// Auto-scroll begins with the drag itself, before any drag-over event.
			StartAutoScrollTimer();
		}

		static ObservableCollection<TreeViewNode>? GetNodes(DragEventArgs dragEventArgs)
		{
			if (dragEventArgs.DataView.Properties.ContainsKey("Nodes"))
			{
				return dragEventArgs.DataView.Properties["Nodes"] as ObservableCollection<TreeViewNode>;
			}
			return null;
		}

		static SfTreeView? GetSourceTreeView(DragEventArgs dragEventArgs)
		{
			if (dragEventArgs.DataView.Properties.ContainsKey("Source"))
			{
				return dragEventArgs.DataView.Properties["Source"] as SfTreeView;
			}
			return null;
		}

		ObservableCollection<TreeViewNode> GetDraggingNodes(int rowIndex)
		{
			var draggingNodes = new ObservableCollection<TreeViewNode>();
			var itemInfo = this.TreeView.LayoutManager.GetItemInfo(rowIndex);

			if (itemInfo == null)
				return draggingNodes;

			TreeViewNode treeViewNode = itemInfo.Node;
			if (treeViewNode == null)
				return draggingNodes;
			// The resolved value is compared with SelectedItems, which can hold either nodes or
			// contents.
			var node = this.TreeView.SelectionController.ResolveTreeNodeContent(treeViewNode.Content);
			if (this.TreeView.SelectedItems != null && this.TreeView.SelectedItems.Contains(node))
			{
				// Each selected item is looked up in the view's RootNode, by node identity when it
				// was resolved as a node and by content otherwise. Items not found there are left
				// out.
				foreach (var item in this.TreeView.SelectedItems)
				{
					if (node is TreeViewNode)
						treeViewNode = this.TreeView.View.RootNode.FirstOrDefault(rootNode => rootNode == item)!;
					else
						treeViewNode = this.TreeView.View.RootNode.FirstOrDefault(rootNode => rootNode.Content == item)!;

					if (treeViewNode == null)
						continue;
					draggingNodes.Add(treeViewNode);
				}
			}
			else
			{
				draggingNodes.Add(treeViewNode);
			}

			return draggingNodes;
		}

		void WireEvents()
		{
			// The tick handler is attached only if auto expand was enabled when OnAttach ran.
			if (canAutoExpand)
			{
				autoExpandTimer.Tick += OnAutoExpandTimerTick;
			}
		}

		void UnWireEvents()
		{
			if (autoExpandTimer != null)
			{
				autoExpandTimer.Tick -= OnAutoExpandTimerTick;
			}
		}

		void OnAutoExpandTimerTick(object sender, object e)
		{
			// Ticks after the timer was stopped are ignored, so each arming expands a node at most
			// once.
			if (autoExpandTimer.IsEnabled)
			{
				if (autoExpandNode != null)
				{
					this.TreeView.ExpandNode(autoExpandNode);
				}
				autoExpandNode = null;
				autoExpandTimer.Stop();
			}
		}

		void AutoScrollTimer_Tick(object sender, object e)
		{
			// Scrolls by one item height while the pointer is above or below the visible body
			// shrunk by 20 pixels on each side.
			var bounds = this.TreeView.TreeNodeContainer.GetClipRect(ScrollAxisRegion.Body);

			if (bounds.IsEmpty)
				return;

			// For example, a body from Y 0 to 400 leaves a band from 20 to 380, so a pointer at Y
			// 10 scrolls up and one at 390 scrolls down.
			bounds.X += 20;
			bounds.Y += 20;
			bounds.Width -= 40;
			bounds.Height -= 40;
			var offset = this.TreeView.TreeNodeContainer.ScrollOffset;

			if (currentMousePosition.Y < bounds.Top)
			{
				offset -= this.TreeView.ItemHeight;
			}
			else if (currentMousePosition.Y > bounds.Bottom)
			{
				offset += this.TreeView.ItemHeight;
			}
			// The new vertical offset is passed with horizontal offset 0 and zoom factor 1. When
			// the pointer is inside the band, the current offset is passed back unchanged.
			this.TreeView.TreeNodeContainer.ScrollOwner.ChangeView(0, offset, 1);
		}

		void ResetLevel(TreeViewNode parentNode)
		{
			// Recursively sets each descendant one level below its parent; for example, a node now
			// at level 1 gives its children level 2 and its grandchildren level 3.
			if (parentNode.ChildNodes.Any())
			{
				foreach (var childNode in parentNode.ChildNodes)
				{
					childNode.Level = parentNode.Level + 1;
					ResetLevel(childNode);
				}
			}
		}

		void SetDirty(TreeViewItemInfoBase itemInfo)
		{
			if (itemInfo == null)
				return;
			// Marks the item, and its shown descendants when it is expanded, as needing a redraw.
			if (itemInfo.Node.HasChildNodes && itemInfo.Node.IsExpanded)
			{
				SetDirtyOnChildNodes(itemInfo.Node);
			}
			itemInfo.IsDirty = true;
		}

		void SetDirtyOnChildNodes(TreeViewNode parentNode)
		{
			// Collapsed branches end the walk, and descendants without item info are skipped along
			// with their own children.
			if (parentNode.HasChildNodes && parentNode.IsExpanded)
			{
				foreach (var node in parentNode.ChildNodes)
				{
					var itemInfo = TreeViewHelper.GetItemInfo(this.TreeView, node);
					if (itemInfo != null)
					{
						itemInfo.IsDirty = true;
						SetDirtyOnChildNodes(itemInfo.Node);
					}
				}
			}
		}
		#endregion

		#region IDisposable Members
		/// <summary>
		/// Disposes the TreeViewDragDropController.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose the Resources.
		/// </summary>
		/// <param name="disposing">Disposing value</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Detaching first removes the event handlers before the timer references are
				// dropped.
				this.OnDetach();
				this.autoScrollTimer = null;
				this.autoExpandTimer = null;
				this.autoExpandNode = null;
				this.previousTargetItem = null!;
			}
		}
		#endregion
	}
}
