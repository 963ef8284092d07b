using System;
using System.ComponentModel;
using System.Linq;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Syncfusion.UI.Xaml.Automation.Peers;
using Windows.Foundation;

namespace Syncfusion.UI.Xaml.TreeView
{
	/// <summary>
	/// Represents the tree view item.
	/// </summary>
	[ToolboxItem(false)]
	public class TreeViewItem : Control, IDisposable
	{
		#region Dependency Properties

		/// <summary>
		/// Identifies the <see cref="IndentationWidth"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IndentationWidthProperty =
			DependencyProperty.Register(nameof(IndentationWidth),
				typeof(double),
				typeof(TreeViewItem),
				new PropertyMetadata(0d));

		/// <summary>
		/// Identifies the <see cref="ExpanderTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ExpanderTemplateProperty =
			DependencyProperty.Register(nameof(ExpanderTemplate),
				typeof(DataTemplate),
				typeof(TreeViewItem),
				new PropertyMetadata(null));

		/// <summary>
		/// Identifies the <see cref="ItemTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemTemplateProperty =
			DependencyProperty.Register(nameof(ItemTemplate),
				typeof(DataTemplate),
				typeof(TreeViewItem),
				new PropertyMetadata(null));

		/// <summary>
		/// Defines the <see cref="FullRowSelect"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FullRowSelectProperty =
			DependencyProperty.Register(nameof(FullRowSelect), typeof(bool), typeof(TreeViewItem),
				new PropertyMetadata(false, OnFullRowSelectPropertyChanged));

		/// <summary>
		/// Defines the <see cref="ExpanderPositionProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ExpanderPositionProperty =
			DependencyProperty.Register("ExpanderPosition", typeof(ExpanderPosition), typeof(TreeViewItem),
				new PropertyMetadata(ExpanderPosition.Start, OnExpanderPositionPropertyChanged));

		/// <summary>
		/// Defines the <see cref="ExpanderWidthProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ExpanderWidthProperty =
			DependencyProperty.Register("ExpanderWidth", typeof(double), typeof(TreeViewItem),
				new PropertyMetadata(20.0d, OnExpanderWidthPropertyChanged));

		/// <summary>
		/// Defines the <see cref="ShowLinesProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ShowLinesProperty =
			DependencyProperty.Register("ShowLines", typeof(bool), typeof(TreeViewItem),
				new PropertyMetadata(false, OnShowLinesPropertyChanged));
		#endregion

		#region Event Handlers

		/// <summary>
		/// Invoked when tree view item is loaded.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">An object that contains event data.</param>
		private void OnTreeViewItemLoaded(object sender, RoutedEventArgs e)
		{
			this.DragStarting += TreeViewItem_DragStarting;
			// Drag handlers are attached on Loaded and detached on Unloaded, so a recycled row
			// that leaves the visual tree holds no drag subscriptions and never adds a second copy
			// when it is loaded again.
			this.DragEnter += OnTreeViewItemDragEnter;
			this.DragLeave += OnTreeViewItemDragLeave;
			this.DragOver += OnTreeViewItemDragOver;
			this.Drop += OnTreeViewItemDrop;

			// CanDrag and AllowDrop are copied from the owning tree only at load time; a change on
			// the tree after that does not reach rows that are already loaded.
			if (this.TreeViewItemInfo.TreeView != null)
			{
				this.CanDrag = this.TreeViewItemInfo.TreeView.CanDrag;
				this.AllowDrop = this.TreeViewItemInfo.TreeView.AllowDrop;
			}
		}

		/// <summary>
		/// Invoked when tree view item is unloaded.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">An object that contains event data.</param>
		private void OnTreeViewItemUnloaded(object sender, RoutedEventArgs e)
		{
			this.DragStarting -= TreeViewItem_DragStarting;
			this.DragEnter -= OnTreeViewItemDragEnter;
			this.DragLeave -= OnTreeViewItemDragLeave;
			this.DragOver -= OnTreeViewItemDragOver;
			this.Drop -= OnTreeViewItemDrop;
		}

		/// <summary>
		/// Invoked when drag and drop controller drops an item to treeview item.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">An object that contains event data.</param>
		private void OnTreeViewItemDrop(object sender, DragEventArgs e)
		{
			// With no drag-drop controller on the tree, a drop is ignored entirely and no
			// indicators are closed.
			if (this.TreeViewItemInfo.TreeView.DragDropController == null)
				return;

			// A row that refuses drops still closes the drag indicators, so no leftover indicator
			// stays on screen after a drop on it.
			if (!this.AllowDrop)
			{
				this.TreeViewItemInfo.TreeView.DragDropController.CloseDragIndicators();
				return;
			}

			this.TreeViewItemInfo.TreeView.DragDropController.ProcessOnDrop(e, TreeViewItemInfo.ItemIndex);
		}

		/// <summary>
		/// Invoked when drag and drop controller starts to draging from treeview item.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="args">An object that contains event data.</param>
		private void TreeViewItem_DragStarting(UIElement sender, DragStartingEventArgs args)
		{
			if (TreeViewItemInfo == null || this.TreeViewItemInfo.TreeView.DragDropController == null)
				return;

			// The position is taken relative to the tree, not the row, because
			// IsMouseOverOnContent compares it against the tree's ActualWidth and against
			// indentation measured from the tree's left edge.
			var touchPoint = args.GetPosition(this.TreeViewItemInfo.TreeView);
			// Dragging may start anywhere on the row in full-row mode; otherwise only from the
			// content area, so a drag that begins on the indentation or expander is cancelled.
			if (this.TreeViewItemInfo.TreeView.FullRowSelect || IsMouseOverOnContent(touchPoint))
			{
				this.TreeViewItemInfo.TreeView.DragDropController.ProcessOnDragStarting(args, this.TreeViewItemInfo.ItemIndex);
			}
			else
			{
				args.Cancel = true;
			}
		}

		/// <summary>
		/// Invoked when drag and drop controller drags over from treeview item.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">An object that contains event data.</param>
		private void OnTreeViewItemDragOver(object sender, DragEventArgs e)
		{
			// This handler checks for a missing item info, AllowDrop and a missing drag-drop
			// controller.
			if (TreeViewItemInfo == null || !this.AllowDrop || this.TreeViewItemInfo.TreeView.DragDropController == null)
				return;

			this.TreeViewItemInfo.TreeView.DragDropController.ProcessOnDragOver(e, TreeViewItemInfo.ItemIndex, this);
		}

		/// <summary>
		/// Invoked when drag and drop controller draging entered into treeview item.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">An object that contains event data.</param>
		private void OnTreeViewItemDragEnter(object sender, DragEventArgs e)
		{
			// The early return happens when there is no controller. A row
			// with AllowDrop false but a controller present still forwards drag-enter.
			if (this.TreeViewItemInfo.TreeView.DragDropController == null)
				return;

			this.TreeViewItemInfo.TreeView.DragDropController.ProcessOnDragEnter();
		}

		/// <summary>
		/// Invoked when drag and drop controller draging exited from treeview item.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">An object that contains event data.</param>
		private void OnTreeViewItemDragLeave(object sender, DragEventArgs e)
		{
			// Same condition as drag-enter: leave is forwarded whenever a controller
			// exists, even if this row refuses drops.
			if (this.TreeViewItemInfo.TreeView.DragDropController == null)
				return;

			this.TreeViewItemInfo.TreeView.DragDropController.ProcessOnDragLeave(e, TreeViewItemInfo.ItemIndex);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets the tree view item info for this item.
		/// </summary>
		public TreeViewItemInfoBase TreeViewItemInfo
		{
			get;
			internal set;
		}

		/// <summary>
		/// Gets the expander view.
		/// </summary>
		internal ContentControl ExpanderView { get; set; }

		/// <summary>
		/// Gets the content view.
		/// </summary>
		internal TreeNodeView ContentView { get; set; }

		/// <summary>
		/// Gets or sets the indentation width.
		/// </summary>
		public double IndentationWidth
		{
			get { return (double)GetValue(IndentationWidthProperty); }
			set { SetValue(IndentationWidthProperty, value); }
		}

		/// <summary>
		/// Gets or sets the expander template.
		/// </summary>
		public DataTemplate ExpanderTemplate
		{
			get { return (DataTemplate)GetValue(ExpanderTemplateProperty); }
			set { SetValue(ExpanderTemplateProperty, value); }
		}

		/// <summary>
		/// Gets or sets the item template.
		/// </summary>
		public DataTemplate ItemTemplate
		{
			get { return (DataTemplate)GetValue(ItemTemplateProperty); }
			set { SetValue(ItemTemplateProperty, value); }
		}

		/// <summary>
		/// Gets or sets the value indicating whether the full row is selected.
		/// </summary>
		public bool FullRowSelect
		{
			get { return (bool)GetValue(FullRowSelectProperty); }
			set { SetValue(FullRowSelectProperty, value); }
		}

		/// <summary>
		/// Gets or sets the expander position.
		/// </summary>
		public ExpanderPosition ExpanderPosition
		{
			get { return (ExpanderPosition)GetValue(ExpanderPositionProperty); }
			set { SetValue(ExpanderPositionProperty, value); }
		}

		/// <summary>
		/// Gets or sets the expander width.
		/// </summary>
		public double ExpanderWidth
		{
			get { return (double)GetValue(ExpanderWidthProperty); }
			set { SetValue(ExpanderWidthProperty, value); }
		}

		/// <summary>
		/// Gets or sets the value indicating whether the tree view lines should be displayed.
		/// </summary>
		public bool ShowLines
		{
			get { return (bool)GetValue(ShowLinesProperty); }
			set { SetValue(ShowLinesProperty, value); }
		}
		#endregion

		#region Fields

		/// <summary>
		/// Represents a visual element that fills a hoverBorder.
		/// </summary>
		internal Border hoverBorder;

		/// <summary>
		/// Represents an output through which the tree view lines are drawn.
		/// </summary>
		internal Rectangle HorizontalLine;

		/// <summary>
		/// Represents an output through which the tree view lines are drawn.
		/// </summary>
		internal Rectangle VerticalLine;

		/// <summary>
		/// Represents the container view of the tree view item.
		/// </summary>
		internal StackPanel IndentContainer;

		/// <summary>
		/// Represents an output through which the tree view indent lines are drawn.
		/// </summary>
		internal Rectangle IndentLine;

		/// <summary>
		/// Represents a visual element that fills a selectionBorder.
		/// </summary>
		internal Rectangle SelectionIndicator;

		/// <summary>
		/// Represents the line grid.
		/// </summary>
		internal Grid LineGrid;

		/// <summary>
		/// Representans drag grid.
		/// </summary>
		internal Grid DragGrid;

		/// <summary>
		/// Representans drag border.
		/// </summary>
		internal Border DragBorder;

		/// <summary>
		/// Represents TreeView scrollviewer control.
		/// </summary>
		ScrollViewer scrollViewer;

		/// <summary>
		/// Represents the TreeView Item FullRowSelect property has internal change or not
		/// </summary>
		internal bool isFullRowSelectInternalChanged = false;

		/// <summary>
		///  Represents the TreeView Item ExpanderPosition property has internal change or not
		/// </summary>
		internal bool isExpanderPositionInternalChanged = false;

		/// <summary>
		///  Represents the TreeView Item ExpanderWidth property has internal change or not
		/// </summary>
		internal bool isExpanderWidthInternalChanged = false;

		/// <summary>
		///  Represents the TreeView Item ShowLine property has internal change or not
		/// </summary>
		internal bool isShowLinesInternalChanged = false;

		/// <summary>
		///  Represents the display binding of the TreeView Item.
		/// </summary>
		internal Binding displayBinding;

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TreeViewItem"/> class.
		/// </summary>
		public TreeViewItem()
		{
			// The row is not a tab stop itself; focus goes to the tree or its content rather than
			// each row container.
			DefaultStyleKey = typeof(TreeViewItem);
			IsTabStop = false;
			this.Loaded += OnTreeViewItemLoaded;
			this.Unloaded += OnTreeViewItemUnloaded;
		}
		#endregion

		#region Event handler

		/// <summary>
		/// Invoked when FullRowSelect Property has been changed
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="args">An object that contains event data.</param>
		static void OnFullRowSelectPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			var item = sender as TreeViewItem;
			// The internal-change flag is cleared after every change, whether it came from
			// InitializeProperties or from outside. So after any later change the flag reads false
			// until InitializeProperties sets it again.
			UpdateSelectionVisualStates(item);
			item.isFullRowSelectInternalChanged = false;
		}

		/// <summary>
		/// Invoked when ExpanderPosition Property has been changed
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="args">An object that contains event data.</param>
		static void OnExpanderPositionPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			var item = sender as TreeViewItem;
			// The expander state is applied before the selection state because the selection state
			// picked depends on ExpanderPosition.
			UpdateExpanderVisualStates(item);
			UpdateSelectionVisualStates(item);
			item.isExpanderPositionInternalChanged = false;
		}

		/// <summary>
		/// Invoked when ExpanderWidth Property has been changed
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="args">An object that contains event data.</param>
		static void OnExpanderWidthPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			var item = sender as TreeViewItem;
			item.isExpanderWidthInternalChanged = false;
		}

		/// <summary>
		/// Invoked when ShowLines Property has been changed
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="args">An object that contains event data.</param>
		static void OnShowLinesPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			var item = sender as TreeViewItem;
			item.isShowLinesInternalChanged = false;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Releases the allocated resources used by this control.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Adds child to this control.
		/// </summary>
		/// <param name="child"></param>
		/// <param name="index">Child index.</param>
		internal void AddChild(UIElement child, int index = 0)
		{
			TreeViewHelper.AddChildInView(this, child, true, index);
		}

		/// <summary>
		/// Checks the point is over over the treeview item
		/// </summary>
		/// <param name="point">Touch point</param>
		/// <returns>Returns the true, if touch is over content.</returns>
		internal bool IsMouseOverOnContent(Point point)
		{
			// Start layout: the content begins after indentation plus expander. For example, with
			// indentation 40 and expander width 20, only X greater than 60 counts as content, and
			// exactly 60 does not.
			if (ExpanderPosition == ExpanderPosition.Start && point.X > this.IndentationWidth + this.ExpanderWidth)
			{
				return true;
			}
			// End layout: the expander sits at the tree's right edge. When the vertical scrollbar
			// is visible its desired width is also taken off, so the content ends at ActualWidth
			// minus the expander width minus the scrollbar width.
			if (this.ExpanderPosition == ExpanderPosition.End)
			{
				var visiblity = TreeViewItemInfo.TreeView.ExtendedScrollView.ComputedVerticalScrollBarVisibility;
				// scrollViewer is set only at the end of OnApplyTemplate, so this hit test assumes
				// the template has already been applied.
				var stackpanel = VisualTreeHelper.GetChild(scrollViewer, 0) as FrameworkElement;
				if (stackpanel != null && visiblity == Visibility.Visible)
				{
					var verticalBar = (ScrollBar)stackpanel.FindName("VerticalScrollBar");
					// For example, a tree 300 wide with expander 20 and scrollbar 12 treats X
					// below 268 as content.
					if (TreeViewItemInfo.TreeView.ActualWidth - (ExpanderWidth + verticalBar.DesiredSize.Width) > point.X)
					{
						return true;
					}
				}
				else if (visiblity != Visibility.Visible && TreeViewItemInfo.TreeView.ActualWidth - ExpanderWidth > point.X)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Gets the tree view item border item.
		/// </summary>
		/// <returns>Returns the border item.</returns>
		internal Border GetBorderItem()
		{
			if (this.GetTemplateChild("BorderContent") is Border)
				return this.GetTemplateChild("BorderContent") as Border;

			return null;
		}

		/// <summary>
		/// Releases the resources if any exists.
		/// </summary>
		/// <param name="disposing">True if resources are to be disposed otherwise false.</param>
		protected virtual void Dispose(bool disposing)
		{
			ExpanderView = null;
			ContentView = null;
			hoverBorder = null;
			HorizontalLine = null;
			VerticalLine = null;
			IndentContainer = null;
			IndentLine = null;
			SelectionIndicator = null;
			LineGrid = null;
			DragGrid = null;
			DragBorder = null;
			this.TreeViewItemInfo = null;
		}
		#endregion

		#region Interaction

		/// <summary>
		/// Checks the point is over over the expander
		/// </summary>
		/// <param name="point">Touch point</param>
		/// <returns>Returns the true, if touch is over expander.</returns>
		bool IsMouseOverOnExpander(Point point)
		{
			// Rows without child nodes have no expander hit area, so for them every point falls
			// outside the expander.
			if (this.TreeViewItemInfo.Node.HasChildNodes)
			{
				// The bounds are exclusive on both ends: with indentation 40 and expander 20, only
				// X strictly between 40 and 60 hits the expander.
				if (ExpanderPosition == ExpanderPosition.Start && point.X > this.IndentationWidth &&
					point.X < this.IndentationWidth + this.ExpanderWidth)
				{
					return true;
				}
				if (this.ExpanderPosition == ExpanderPosition.End)
				{
					var visiblity = TreeViewItemInfo.TreeView.ExtendedScrollView.ComputedVerticalScrollBarVisibility;
					var stackpanel = VisualTreeHelper.GetChild(scrollViewer, 0) as FrameworkElement;
					if (stackpanel != null && visiblity == Visibility.Visible)
					{
						var verticalBar = (ScrollBar)stackpanel.FindName("VerticalScrollBar");
						// This mirrors IsMouseOverOnContent with the comparison reversed; a point
						// exactly on the boundary counts as neither content nor expander.
						if (TreeViewItemInfo.TreeView.ActualWidth - (ExpanderWidth + verticalBar.DesiredSize.Width) < point.X)
						{
							return true;
						}
					}
					else if (visiblity != Visibility.Visible && TreeViewItemInfo.TreeView.ActualWidth - ExpanderWidth < point.X)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Updates the selection visual states
		/// </summary>
		/// <param name="item">Treeview item</param>
		static void UpdateSelectionVisualStates(TreeViewItem item)
		{
			// FullRow and the expander-relative states are mutually exclusive; with full-row
			// select on, the position-based states are never applied.
			if (item.FullRowSelect)
				VisualStateManager.GoToState(item, "FullRow", true);

			if (!item.FullRowSelect && item.ExpanderPosition == ExpanderPosition.Start)
				VisualStateManager.GoToState(item, "LeftToExpander", true);
			else if (!item.FullRowSelect && item.ExpanderPosition == ExpanderPosition.End)
				VisualStateManager.GoToState(item, "RightToExpander", true);
		}

		/// <summary>
		/// Updates the expander states
		/// </summary>
		/// <param name="item">Treeview item</param>
		static void UpdateExpanderVisualStates(TreeViewItem item)
		{
			if (item.ExpanderPosition == ExpanderPosition.Start)
				VisualStateManager.GoToState(item, "Start", true);
			else
				VisualStateManager.GoToState(item, "End", true);
		}

		/// <summary>
		/// Initializes the properties
		/// </summary>
		void InitializeProperties()
		{
			// Each value is copied from the owning tree and its flag is set after the assignment.
			// The change callback clears the flag, so setting it afterwards is what leaves it true
			// and marks the value as set internally.
			FullRowSelect = TreeViewItemInfo.TreeView.FullRowSelect;
			isFullRowSelectInternalChanged = true;
			ExpanderPosition = TreeViewItemInfo.TreeView.ExpanderPosition;
			isExpanderPositionInternalChanged = true;
			ExpanderWidth = TreeViewItemInfo.TreeView.ExpanderWidth;
			isExpanderWidthInternalChanged = true;
			ShowLines = TreeViewItemInfo.TreeView.ShowLines;
			isShowLinesInternalChanged = true;
			// The visual states are applied again here because the change callbacks do not fire
			// when a copied value equals the current one, for example when it is the default.
			UpdateExpanderVisualStates(this);
			UpdateSelectionVisualStates(this);
		}

		private void ProcessTreeViewTouchEvents(bool isExpanderView, SelectionTrigger touchGesture, System.Drawing.Point gestureRecognizer)
		{
			if (TreeViewItemInfo == null)
				return;

			var treeview = TreeViewItemInfo.TreeView;
			// The incoming point is treated as relative to this row and is transformed into the
			// tree's coordinates before the selection controller gets it. The fractional part is
			// dropped when it is cast to int.
			var point = this.TransformToVisual(treeview).TransformPoint(new Point(gestureRecognizer.X, gestureRecognizer.Y));
			treeview.SelectionController.HandleTouchInteraction(touchGesture, TreeViewItemInfo, new System.Drawing.Point((int)point.X, (int)point.Y), isExpanderView);
		}

		/// <summary>
		/// Applies the template.
		/// </summary>
		protected override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// Every template part is optional; a missing part stays null and the steps below that
			// use it are skipped.
			ExpanderView = GetTemplateChild("PART_ExpanderView") as ContentControl;
			ContentView = GetTemplateChild("PART_ContentView") as TreeNodeView;
			hoverBorder = this.GetTemplateChild("PART_HoverBorder") as Border;
			HorizontalLine = GetTemplateChild("PART_HorizontalLine") as Rectangle;
			VerticalLine = GetTemplateChild("PART_VerticalLine") as Rectangle;
			IndentContainer = GetTemplateChild("PART_IndentContainer") as StackPanel;
			IndentLine = GetTemplateChild("PART_IndentLine") as Rectangle;
			SelectionIndicator = this.GetTemplateChild("PART_SelectionIndicator") as Rectangle;
			LineGrid = GetTemplateChild("PART_LineGrid") as Grid;
			DragGrid = GetTemplateChild("PART_DragGrid") as Grid;
			DragBorder = GetTemplateChild("PART_DragBorder") as Border;

			if (ContentView != null)
			{
				ContentView.TreeViewItemInfo = TreeViewItemInfo;
				// The content view gets its item info before the template update so the update can
				// work on this row's item.
				ItemGenerator.UpdateContentView(TreeViewItemInfo, TreeViewHelper.GetDataTemplate(TreeViewItemInfo.TreeView, TreeViewItemInfo, false), true);
			}

			if (HorizontalLine != null)
			{
				HorizontalLine.Stroke = TreeViewItemInfo.TreeView.LineStroke;
				HorizontalLine.StrokeThickness = TreeViewItemInfo.TreeView.LineStrokeThickness;
				HorizontalLine.Height = TreeViewItemInfo.TreeView.LineStrokeThickness;
			}

			if (VerticalLine != null)
			{
				VerticalLine.Stroke = TreeViewItemInfo.TreeView.LineStroke;
				VerticalLine.StrokeThickness = TreeViewItemInfo.TreeView.LineStrokeThickness;
				VerticalLine.Width = TreeViewItemInfo.TreeView.LineStrokeThickness;
			}

			if (IndentLine != null)
			{
				IndentLine.Stroke = TreeViewItemInfo.TreeView.LineStroke;
				IndentLine.StrokeThickness = TreeViewItemInfo.TreeView.LineStrokeThickness;
				IndentLine.Width = TreeViewItemInfo.TreeView.LineStrokeThickness;
			}

			// Lines are updated after the line rectangles receive their stroke and thickness.
			TreeViewItemInfo.TreeView.ItemGenerator.UpdateLines(TreeViewItemInfo.Node, TreeViewItemInfo);
			InitializeProperties();
			// scrollViewer is assigned last; the hit-test methods read it, so input before the
			// template is applied would find it unset.
			this.scrollViewer = TreeViewItemInfo.TreeView.ExtendedScrollView;
		}

		/// <summary>
		/// Creates the automation peer for treeviewitem
		/// </summary>
		/// <returns></returns>
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new TreeViewItemAutomationPeer(this);
		}

		protected override void OnPointerEntered(PointerRoutedEventArgs e)
		{
			if (e != null)
			{
				// Hover is shown only for mouse pointers, and only over the content unless the
				// tree uses full-row select.
				var point = TreeViewHelper.GetPosition(e, this.TreeViewItemInfo.TreeView);
				if (e.Pointer.PointerDeviceType == Microsoft.UI.Input.PointerDeviceType.Mouse &&
					(this.TreeViewItemInfo.TreeView.FullRowSelect || IsMouseOverOnContent(point)))
				{
					VisualStateManager.GoToState(this, "MouseOver", true);
				}
			}
			base.OnPointerEntered(e);
		}

		protected override void OnPointerExited(PointerRoutedEventArgs e)
		{
			// Pointer exit always clears hover, whatever the device type or region.
			VisualStateManager.GoToState(this, "MouseLeave", true);
			base.OnPointerExited(e);
		}


		protected override void OnTapped(TappedRoutedEventArgs e)
		{
			if (e != null)
			{
				var point = e.GetPosition(TreeViewItemInfo.TreeView);
				// A tap is sent to selection when full-row select is on and it is off the
				// expander, or when full-row select is off and it is on the content. Failing that,
				// a tap on the expander is sent with the expander flag set.
				if ((TreeViewItemInfo.Element.FullRowSelect && !IsMouseOverOnExpander(point)) || (!TreeViewItemInfo.Element.FullRowSelect && IsMouseOverOnContent(point)))
				{
					// The point passed here is relative to the row, and
					// ProcessTreeViewTouchEvents transforms it from row to tree
					// coordinates.
					var itemPoint = e.GetPosition(this);
					this.ProcessTreeViewTouchEvents(SelectionTrigger.Tap, new System.Drawing.Point((int)itemPoint.X, (int)itemPoint.Y));
				}
				else if (IsMouseOverOnExpander(point))
				{
					var expanderPoint = e.GetPosition(this);
					this.ProcessTreeViewTouchEvents(true, SelectionTrigger.Tap, new System.Drawing.Point((int)expanderPoint.X, (int)expanderPoint.Y));
				}
			}
			base.OnTapped(e);
		}
		protected override void OnRightTapped(RightTappedRoutedEventArgs e)
		{
			if (e != null)
			{
				var point = e.GetPosition(TreeViewItemInfo.TreeView);
				// The context menu gets the row-relative point, while the hit test uses the
				// tree-relative one.
				var itemPoint = e.GetPosition(this);
				var treeview = this.TreeViewItemInfo.TreeView;

				if ((TreeViewItemInfo.Element.FullRowSelect && !IsMouseOverOnExpander(point)) || (!TreeViewItemInfo.Element.FullRowSelect && IsMouseOverOnContent(point)))
				{
					// The event is marked handled only when the selection controller reports that
					// it handled the context menu opening.
					if (treeview.SelectionController.OnItemContextMenuOpening(TreeViewItemInfo, itemPoint))
						e.Handled = true;
				}
			}
			base.OnRightTapped(e);
		}

		/// <summary>
		/// Handles the holding event.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnHolding(HoldingRoutedEventArgs e)
		{
			if (TreeViewItemInfo == null)
				return;

			if (e != null)
			{
				var point = e.GetPosition(TreeViewItemInfo.TreeView);
				// A hold is raised on the tree for the node only in full-row mode or over the
				// content; holding on the expander raises nothing.
				if (TreeViewItemInfo.TreeView.FullRowSelect || IsMouseOverOnContent(point))
				{
					this.TreeViewItemInfo.TreeView.RaiseItemHolding(TreeViewItemInfo.Node, new System.Drawing.Point((int)point.X, (int)point.Y));
				}
			}
			base.OnHolding(e);
		}

		protected override void OnDoubleTapped(DoubleTappedRoutedEventArgs e)
		{
			if (e != null)
			{
				var point = e.GetPosition(TreeViewItemInfo.TreeView);
				// A double tap uses the same hit rule as a single tap, but a double tap on the
				// expander is not forwarded.
				if ((TreeViewItemInfo.Element.FullRowSelect && !IsMouseOverOnExpander(point)) || (!TreeViewItemInfo.Element.FullRowSelect && IsMouseOverOnContent(point)))
				{
					var itemPoint = e.GetPosition(this);
					this.ProcessTreeViewTouchEvents(SelectionTrigger.DoubleTap, new System.Drawing.Point((int)itemPoint.X, (int)itemPoint.Y));
				}
			}
			base.OnDoubleTapped(e);
		}

		protected override void OnPointerMoved(PointerRoutedEventArgs e)
		{
			if (e != null)
			{
				var point = TreeViewHelper.GetPosition(e, this.TreeViewItemInfo.TreeView);
				if (e.Pointer.PointerDeviceType == Microsoft.UI.Input.PointerDeviceType.Mouse)
				{
					// The hover border's current visibility stands in for the hover state, so a
					// visual state change happens only on the transition and not on every move.
					if (!this.TreeViewItemInfo.TreeView.FullRowSelect && this.hoverBorder.Visibility == Visibility.Collapsed && IsMouseOverOnContent(point))
					{
						VisualStateManager.GoToState(this, "MouseOver", true);
					}
					else if (!this.TreeViewItemInfo.TreeView.FullRowSelect && this.hoverBorder.Visibility == Visibility.Visible && !IsMouseOverOnContent(point))
					{
						VisualStateManager.GoToState(this, "MouseLeave", true);
					}
				}
			}

			base.OnPointerMoved(e);
		}
		#endregion

		/// <summary>
		/// The same as the overload above, with the expander flag fixed to false.
		/// </summary>
		private void ProcessTreeViewTouchEvents(SelectionTrigger touchGesture, System.Drawing.Point gestureRecognizer)
		{
			if (TreeViewItemInfo == null)
				return;

			var treeview = TreeViewItemInfo.TreeView;
			var point = this.TransformToVisual(treeview).TransformPoint(new Point(gestureRecognizer.X, gestureRecognizer.Y));
			treeview.SelectionController.HandleTouchInteraction(touchGesture, TreeViewItemInfo, new System.Drawing.Point((int)point.X, (int)point.Y), false);
		}
	}
}
