/*
 * Base panel that owns the row and column line size collections and creates, on first use, pixel
 * scroll axes bound to two ScrollInfo scroll bars. Offsets, extents and viewport sizes are read
 * directly from those scroll bars as Value minus Minimum, Maximum minus Minimum and LargeChange.
 * Touch drags and mouse wheel input become ScrollOwner.ChangeView calls, while the line and page
 * methods move an axis and then invalidate measure. Changing RowCount inserts or removes lines at
 * the tail of RowHeights and marks the row axis dirty. Dispose removes the input handlers and
 * releases the axes and collections.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Windows.Foundation;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Syncfusion.UI.Xaml.TreeView;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
using Windows.System;

namespace Syncfusion.UI.Xaml.TreeView
{
	public class TreeNodesContainerBase : Panel , IDisposable
	{
        /// <summary>
        /// Holds VScrollBar, while hscrollBar holds HScrollBar. Both are created on first access as
        /// ScrollInfo instances.
        /// </summary>
        private IScrollBar scrollBar;

        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", Justification = "Reviewed, Suppression OK here.")]
        private IScrollBar hscrollBar;

        private ScrollAxisBase scrollRows;

        private ScrollAxisBase scrollColumns;
        private ScrollViewer _scrollOwner;

        /// <summary>
        /// The line size collections are created first, because the axes made on first access bind
        /// to RowHeights and ColumnWidths. ManipulationMode All lets this panel receive touch
        /// manipulation events.
        /// </summary>
        internal TreeNodesContainerBase()
        {
            OnCreateLineSizeCollection();
            ManipulationMode = ManipulationModes.All;
            ManipulationDelta += OnContainerOnManipulationDelta;
            PointerWheelChanged += OnContainerPointerWheelChanged;
        }

        /// <summary>
        /// Skips events whose original source is this panel or is not a Panel, skips mouse input,
        /// and skips the case where both scroll modes are disabled. Otherwise the translation is
        /// subtracted from the current offsets. Example: a 40-pixel downward drag at VerticalOffset
        /// 200 requests 160.
        /// </summary>
        void OnContainerOnManipulationDelta(object sender, ManipulationDeltaRoutedEventArgs e)
        {
			if (e.OriginalSource as Panel == null || e.OriginalSource as Panel == this)
				return;
			if (e.PointerDeviceType == PointerDeviceType.Mouse)
				return;
			if (ScrollOwner != null)
			{
				if (ScrollOwner.HorizontalScrollMode == ScrollMode.Disabled && ScrollOwner.VerticalScrollMode == ScrollMode.Disabled)
				{
					return;
				}

				var horizontalOffset = e.Delta.Translation.X;
				var verticalOffset = e.Delta.Translation.Y;
				ScrollOwner.ChangeView((HorizontalOffset - horizontalOffset), (VerticalOffset - verticalOffset), null, true);
				e.Handled = true;
			}
		}

        /// <summary>
        /// The raw wheel delta is used as a pixel distance. A negative delta scrolls down, for
        /// example 200 - (-120) = 320. With scroll chaining on, a wheel at the end or start of the
        /// range is left unhandled so an outer scroller can take it. A delta of 0 does nothing.
        /// </summary>
        void OnContainerPointerWheelChanged(object sender, PointerRoutedEventArgs e)
        {
            if (ScrollOwner != null)
            {
                if (ScrollOwner.VerticalScrollMode == ScrollMode.Disabled)
                {
                    return;
                }
                
                int delta = e.GetCurrentPoint(this).Properties.MouseWheelDelta;
                if (delta < 0)
                {
                    if (ScrollOwner.IsVerticalScrollChainingEnabled && this.VScrollBar.Maximum <= (VScrollBar.LargeChange + VScrollBar.Value))
                        return;

                    this.ScrollOwner.ChangeView(null, (VerticalOffset - delta), null, true);
                    e.Handled = true;
                }
                else if (delta > 0)
                {
                    if (ScrollOwner.IsVerticalScrollChainingEnabled && this.VScrollBar.Minimum == VScrollBar.Value)
                        return;

                    this.ScrollOwner.ChangeView(null, (VerticalOffset - delta), null, true);
                    e.Handled = true;
                }
            }
        }

		internal LayoutBase TreeViewLayoutManager { get; set; }

        /// <summary>
        /// Built on first read as a pixel axis over RowHeights, driven by VScrollBar through
        /// ScrollBar.
        /// </summary>
        public ScrollAxisBase ScrollRows
        {
            get
            {
                if (scrollRows == null)
                {
                    scrollRows = CreateScrollAxis(true, ScrollBar, RowHeights);
                    scrollRows.Name = "ScrollRows";
                }
                return scrollRows;
            }
            internal set
            {
                if (value != scrollRows)
                {
                    scrollRows = value;
                }
            }
        }

        internal LineSizeCollection RowHeights { get; private set; }

        internal LineSizeCollection ColumnWidths { get; private set; }

		/// <summary>
		/// Built on first read as a pixel axis over ColumnWidths, driven by HScrollBar.
		/// </summary>
		internal ScrollAxisBase ScrollColumns
        {
            get
            {
                if (scrollColumns == null)
                {
                    scrollColumns = CreateScrollAxis(true, HScrollBar, ColumnWidths);
                    scrollColumns.Name = "ScrollColumns";
                }
                return scrollColumns;
            }
            set { if (value != scrollColumns)  scrollColumns = value; }
        }
				
		internal IScrollBar ScrollBar
        {
            get { return VScrollBar; }
        }

        /// <summary>
        /// The cast depends on the axis being a PixelScrollAxis, which is what CreateScrollAxis
        /// returns for the pixelScroll true that the getter passes.
        /// </summary>
        internal double TotalExtent
        {
            get { return ((PixelScrollAxis)(ScrollRows)).TotalExtent; }
        }

        #region Row API

        internal int RowCount

		{
			get
			{
				return GetRowCount();
			}
			set
			{
				SetRowCount(value);
			}
		}

		/// <summary>
		/// The offset is measured from Minimum, and negative values are ignored. Only a changed
		/// value triggers a forced layout through TreeViewHelper. Example: with Minimum 10, setting
		/// 150 puts Value at 160.
		/// </summary>
		internal double ScrollOffset
        {
            get
            {
                return ScrollBar.Value - ScrollBar.Minimum;
            }
            set
            {
                if (value < 0)
                {
                    return;
                }
                var PropertyValue = value + ScrollBar.Minimum;
                if (ScrollBar.Value != PropertyValue)
                {
                    ScrollBar.Value = PropertyValue;
                    TreeViewHelper.InvalidateForceLayout(this);
                }
                else ScrollBar.Value = PropertyValue;
                PropertyValue = 0; 
            }
        }

        internal double HScrollOffset
        {
            get
            {
                return HScrollBar.Value - HScrollBar.Minimum;
            }
            set
            {
                if (value < 0)
                {
                    return;
                }
                var PropertyValue = value + HScrollBar.Minimum;
                if (HScrollBar.Value != PropertyValue)
                {
                    HScrollBar.Value = PropertyValue;
                    TreeViewHelper.InvalidateForceLayout(this);
                }
                else HScrollBar.Value = PropertyValue;
                PropertyValue = 0; 
            }
        }
        #endregion

        #region Row Methods

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The reset sits between SuspendUpdates and ResumeUpdates, and the two calls must stay
        /// paired.
        /// </summary>
        internal void ResetRowHeights()
        {
            RowHeights.SuspendUpdates();
            RowHeights.ResetNestedLines();
            RowHeights.ResumeUpdates();
        }

        internal void UpdateScrollBar()
        {
            ScrollRows.UpdateScrollBar();
            ScrollColumns.UpdateScrollBar();
        }

		/// <summary>
		/// This only edits RowHeights. The RowCount setter is what also marks the axis dirty.
		/// </summary>
		internal void InsertRows(int insertAtRowIndex, int count)
		{
			RowHeights.InsertLines(insertAtRowIndex, count, null);
		}

		internal void RemoveRows(int removeAtRowIndex, int count)
		{
			RowHeights.RemoveLines(removeAtRowIndex, count, null);
		}

		internal void SetDefaultLineSize(double size)
        {
            RowHeights.DefaultLineSize = size;
        }
        #endregion

        /// <summary>
        /// Height goes to the row axis and width to the column axis, each written only when it
        /// differs.
        /// </summary>
        internal void UpdateAxis(Size availableSize)
        {
            if (availableSize.Height != ScrollRows.RenderSize)
            {
                ScrollRows.RenderSize = availableSize.Height;
            }
            if (availableSize.Width != ScrollColumns.RenderSize)
                ScrollColumns.RenderSize = availableSize.Width;
        }

		/// <summary>
		/// TreeViewLayoutManager must be set before this is called. Realization is skipped when no
		/// lines are visible.
		/// </summary>
		internal void EnsureItems()
		{
			var lineInfo = TreeViewLayoutManager.GetVisibleLines();
            if (lineInfo.Count > 0)
            {
                TreeViewLayoutManager.EnsureItems(lineInfo);
            }

            lineInfo = null;
		}

		/// <summary>
		/// A negative index returns 0. Otherwise the value comes from the row axis distances, so
		/// the axis must be a PixelScrollAxis.
		/// </summary>
		internal double GetCumulativeDistance(int itemIndex)
        {
            double cumulativeposition = 0;
            if (itemIndex >= 0)
            {
                cumulativeposition = (ScrollRows as PixelScrollAxis).Distances.GetCumulatedDistanceAt(itemIndex);
            }

            else cumulativeposition = 0;
            return cumulativeposition;
        }

        internal void ClearChildren()
        {
            TreeViewHelper.RemoveChildrens(this, true);
        }

		internal void AddChild(Control child, int index = 0)
        {
            TreeViewHelper.AddChildInView(this, child, false, index);
        }

		/// <summary>
		/// The size is converted to integers by truncation, so a width of 120.7 becomes 120.
		/// Nothing is arranged without a layout manager.
		/// </summary>
		internal void ArrangeItems(Size size)
        {
			if (TreeViewLayoutManager != null)                
                TreeViewLayoutManager.ArrangeItems(new System.Drawing.Size((int)size.Width, (int)size.Height));
        }

		#region IScrolling Members

		/// <summary>
		/// Each line or page method moves one axis and then invalidates measure, so the next
		/// measure pass realizes the rows that have just come into view.
		/// </summary>
		public void LineDown()
		{
			ScrollRows.ScrollToNextLine();
			InvalidateMeasureInfo();
		}

		public void LineUp()
		{
			ScrollRows.ScrollToPreviousLine();
			InvalidateMeasureInfo();
		}

		public void LineLeft()
		{
			ScrollColumns.ScrollToPreviousLine();
			InvalidateMeasureInfo();
		}

		public void LineRight()
		{
			ScrollColumns.ScrollToNextLine();
			InvalidateMeasureInfo();
		}

		/// <summary>
		/// Returns the rectangle unchanged and does not scroll.
		/// </summary>
		internal static Rect MakeVisible(Rect rectangle)
		{
			return rectangle;
		}

		public void MouseWheelDown()
		{
			LineDown();
		}

		public void MouseWheelUp()
		{
			LineUp();
		}

		public void PageDown()
		{
			ScrollRows.ScrollToNextPage();
			InvalidateMeasureInfo();
		}

		public void PageLeft()
		{
			ScrollColumns.ScrollToPreviousPage();
			InvalidateMeasureInfo();
		}

		public void PageRight()
		{
			ScrollColumns.ScrollToNextPage();
			InvalidateMeasureInfo();
		}

		public void PageUp()
		{
			ScrollRows.ScrollToPreviousPage();
			InvalidateMeasureInfo();
		}

		/// <summary>
		/// The offset is narrowed to float before Minimum is added, and negative offsets are not
		/// rejected here. Measure is invalidated only when the value changes. A plain
		/// InvalidateMeasure is used, unlike the forced layout in HScrollOffset.
		/// </summary>
		public void SetHorizontalOffset(double offset)
		{
			var hScrollPosition = ((float)offset) + HScrollBar.Minimum;
			if (HScrollBar.Value != hScrollPosition)
			{
				HScrollBar.Value = hScrollPosition;
				InvalidateMeasureInfo();
			}
		}

		/// <summary>
		/// Same steps as SetHorizontalOffset, applied to VScrollBar.
		/// </summary>
		public void SetVerticalOffset(double offset)
		{
			var vScrollPosition = ((float)offset) + VScrollBar.Minimum;
			if (VScrollBar.Value != vScrollPosition)
			{
				VScrollBar.Value = vScrollPosition;
				InvalidateMeasureInfo();
			}
		}

		#endregion IScrolling Members

		internal void InvalidateMeasureInfo()
		{
			this.InvalidateMeasure();
		}

		#region IScrollInfo Members

		public bool CanHorizontallyScroll
		{
			get { return HScrollBar.Enabled; }
			set { HScrollBar.Enabled = value; }
		}

		public bool CanVerticallyScroll
		{
			get { return VScrollBar.Enabled; }
			set { VScrollBar.Enabled = value; }
		}

		/// <summary>
		/// The extent is the range of the scroll bar, and the viewport sizes below come from
		/// LargeChange.
		/// </summary>
		public double ExtentHeight
		{
			get { return VScrollBar.Maximum - VScrollBar.Minimum; }
		}

		public double ExtentWidth
		{
			get { return HScrollBar.Maximum - HScrollBar.Minimum; }
		}

		public double HorizontalOffset
		{
			get
			{
				return HScrollBar.Value - HScrollBar.Minimum;
			}
		}
		public ScrollViewer ScrollOwner
		{
			get { return _scrollOwner; }
			set { _scrollOwner = value; }
		}

		public double VerticalOffset
		{
			get
			{
				return VScrollBar.Value - VScrollBar.Minimum;
			}
		}

		public ScrollInfo HScrollBar
		{
			get
			{
				return (ScrollInfo)(hscrollBar ?? (hscrollBar = new ScrollInfo()));
			}
		}

		public ScrollInfo VScrollBar
		{
			get
			{
				return (ScrollInfo)(scrollBar ?? (scrollBar = new ScrollInfo()));
			}
		}

		public double ViewportHeight
		{
			get { return VScrollBar.LargeChange; }
		}

		public double ViewportWidth
		{
			get { return HScrollBar.LargeChange; }
		}

		#endregion IScrollInfo Members

		/// <summary>
		/// Nothing is done unless disposing is true. The scroll bar fields and the layout manager
		/// are cleared before the children are removed. Both axes are disposed and their fields set
		/// to null, and the line size collections are then set to null, so the panel must not be
		/// laid out again afterwards.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!disposing)
				return;
			ManipulationDelta -= OnContainerOnManipulationDelta;
            PointerWheelChanged -= OnContainerPointerWheelChanged;
			scrollBar = null;
			hscrollBar = null;
			TreeViewLayoutManager = null;
			ClearChildren();
			if (ScrollRows != null) { ScrollRows.Dispose(); }
			if (ScrollColumns != null)
				ScrollColumns.Dispose();
			if (scrollColumns != null)
			{
				scrollColumns.Dispose();
				scrollColumns = null;
			}
			ColumnWidths = null;
			if (scrollRows != null)
			{
				scrollRows.Dispose();
				scrollRows = null;
			}
			RowHeights = null;
		}

		/// <summary>
		/// A pixel axis also treats lineSizes as its distances host. A non-pixel request builds a
		/// LineScrollAxis instead. Both getters in this class request pixel scrolling.
		/// </summary>
		protected virtual ScrollAxisBase CreateScrollAxis(bool pixelScroll, IScrollBar scrollBar, ILineSizeHost lineSizes)
		{
			if (pixelScroll)
			{
				return new PixelScrollAxis(scrollBar, lineSizes, lineSizes as IDistancesHost);
			}
			else
			{
				return new LineScrollAxis(scrollBar, lineSizes);
			}
		}

		
		#region implementation

		/// <summary>
		/// Growing appends lines at the end, so going from 5 to 8 inserts 3 at index 5. Shrinking
		/// removes lines from the tail, so going from 8 to 5 removes 3 at index 5. An unchanged
		/// count returns early without marking the axis dirty.
		/// </summary>
		private void SetRowCount(int value)
        {
            if (value == RowCount)
                return;
            if (value > RowCount)
            {
                InsertRows(RowCount, value - RowCount);
            }
            else if (value < RowCount)
            {
                RemoveRows(value, RowCount - value);
            }
            ScrollRows.MarkDirty();
        }

		private int GetRowCount()
		{
			return RowHeights.LineCount;
		}

		/// <summary>
		/// Creates both collections. The constructor ignores the returned RowHeights.
		/// </summary>
		private LineSizeCollection OnCreateLineSizeCollection()
        {
            RowHeights = new LineSizeCollection();
            ColumnWidths = new LineSizeCollection();
            return RowHeights;
        }
        #endregion
    }
}
