/*
 * Lays out tree view items as a panel over the row and column scroll axes of its base class. The
 * two dependency properties pass scroll bar offsets into the base ScrollOffset and HScrollOffset.
 * MeasureOverride sizes the axes from the scroll owner, asks the layout manager to realize the
 * visible lines and then measures each visible item. When width is unbounded, it also widens the
 * column to fit the widest item. Arrange is handed to the layout manager. RangeToRect, GetClipRect
 * and PointToRowIndex convert between row indexes and viewport coordinates using the row axis and
 * ViewPortSize.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Windows.Foundation;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Syncfusion.UI.Xaml.Grids.ScrollAxis;
namespace Syncfusion.UI.Xaml.TreeView
{
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1400:AccessModifierMustBeDeclared", Justification = "Reviewed. Suppression is OK here.")]
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Reviewed. Suppression is OK here.")]
    internal class NamespaceDoc
    {
    }
	[ToolboxItem(false)]
    public class TreeNodeContainer : TreeNodesContainerBase
    {
		/// <summary>
		/// The default is NegativeInfinity, and the callback runs only when the value changes. The
		/// ScrollOffset setter ignores negative values, so a negative offset never moves the
		/// vertical scroll bar.
		/// </summary>
		public static readonly DependencyProperty VerticalScrollBarOffsetProperty =
DependencyProperty.Register("VerticalScrollBarOffset", typeof(double), typeof(TreeNodeContainer), new PropertyMetadata(double.NegativeInfinity, new PropertyChangedCallback((sender, args) => {
            var _this = sender as TreeNodeContainer;
            if (_this != null)
                _this.ScrollOffset = (double)args.NewValue;
        })));
        /// <summary>
        /// Works like the vertical property but feeds HScrollOffset, which also ignores negative
        /// values.
        /// </summary>
        public static readonly DependencyProperty HorizontalScrollBarOffsetProperty =
DependencyProperty.Register("HorizontalScrollBarOffset", typeof(double), typeof(TreeNodeContainer), new PropertyMetadata(double.NegativeInfinity, new PropertyChangedCallback((sender, args) => {
            var _this = sender as TreeNodeContainer;
            if (_this != null)
                _this.HScrollOffset = (double)args.NewValue;
        })));
        public double VerticalScrollBarOffset
        {
            get
            {
                return (double)GetValue(VerticalScrollBarOffsetProperty);
            }
            set
            {
                SetValue(VerticalScrollBarOffsetProperty, value);
            }
        }

        public double HorizontalScrollBarOffset
        {
            get
            {
                return (double)GetValue(HorizontalScrollBarOffsetProperty);
            }
            set
            {
                SetValue(HorizontalScrollBarOffsetProperty, value);
            }
        }

		/// <summary>
		/// This size is the width of every row rectangle and the upper limit in GetAvailableSize.
		/// </summary>
		internal Size ViewPortSize { get; set; }

		/// <summary>
		/// Without infinite width, items are measured at ViewportWidth and ColumnWidths is left
		/// alone. With infinite width (requested, or a horizontal bar set to Auto), the widest item
		/// sets the column size, and that size is never below ViewportWidth. Example: viewport 300
		/// and items 250 and 420 give 420; items that are all 200 give 300.
		/// </summary>
		internal void MeasureTreeViewItems(bool isInfiniteWidth = false)
        {
            double totalcolumnWidth;
            var isInfinity = isInfiniteWidth || ScrollOwner.HorizontalScrollBarVisibility == ScrollBarVisibility.Auto;
            if (isInfinity)
                totalcolumnWidth = double.PositiveInfinity;
            else totalcolumnWidth = ViewportWidth;

            var maxWidth = 0d;
            for (int i = 0; i < Children.Count; i++)
            {
                var element = Children[i];
                if (element == null || element != null && element.Visibility != Visibility.Visible)
                    continue;

                // The row height for a child comes from its line info in the layout manager. A
                // child with no visible line info is not measured in this pass.
                var _childElement = element as TreeViewItem;

                var lineInfo = TreeViewLayoutManager.GetVisibleLineInfo(_childElement.TreeViewItemInfo.ItemIndex);
                if (lineInfo != null)
                    _childElement.Measure(new Size(totalcolumnWidth, lineInfo.Size));

                if (!isInfinity)
                    continue;

                // The indentation is added to the desired width, so indented items need more
                // column width.
                var itemWidth = _childElement.DesiredSize.Width + _childElement.IndentationWidth;

                if (maxWidth < itemWidth)
                    maxWidth = itemWidth;
            }

            if (!isInfinity)
                return;
            if (ViewportWidth > maxWidth)
                maxWidth = ViewportWidth;
            ColumnWidths.DefaultLineSize = maxWidth;
        }

		/// <summary>
		/// Without a layout manager, an infinite constraint returns an empty size and a finite one
		/// is returned as given. UpdateAxis must run before EnsureItems so that visible lines are
		/// worked out against the new render size.
		/// </summary>
		protected override Size MeasureOverride(Size constraint)
        {
            if (TreeViewLayoutManager == null)
				return double.IsInfinity(constraint.Width) || double.IsInfinity(constraint.Height) ? new Size() : constraint;

			var invalidateHorizontalLines = false;
			var invalidateVerticalLines = false;

			// An infinite dimension is replaced by the axis's current total extent and flagged.
			// Later the flag makes items measure at infinite width and the result shrink to fit.
			if (double.IsInfinity(constraint.Width) || double.IsInfinity(constraint.Height))
			{
				if (double.IsInfinity(constraint.Width))
				{
					invalidateHorizontalLines = true;
					constraint.Width = ((PixelScrollAxis)(ScrollColumns)).TotalExtent;
				}

				if (double.IsInfinity(constraint.Height))
				{
					invalidateVerticalLines = true;
					constraint.Height = ((PixelScrollAxis)(ScrollRows)).TotalExtent;
				}
			}
			else if (TreeViewLayoutManager == null)
				return constraint;
			var availableSize = GetAvailableSize(constraint);

            UpdateAxis(availableSize);
			EnsureItems();
            if (ScrollOwner != null)
                ScrollOwner.InvalidateScrollInfo();
            
            MeasureTreeViewItems(invalidateHorizontalLines);

			// Example: a flagged width of 800 taken from the old extent, with
			// ColumnWidths.TotalExtent now 420, returns a width of 420.
			if (invalidateHorizontalLines && ColumnWidths.TotalExtent < constraint.Width)
				constraint.Width = ColumnWidths.TotalExtent;

			if (invalidateVerticalLines && RowHeights.TotalExtent < constraint.Height)
				constraint.Height = RowHeights.TotalExtent;

			return constraint;
        }

		protected override Size ArrangeOverride(Size finalSize)
        {
			ArrangeItems(finalSize);
			return base.ArrangeOverride(finalSize);
		}

		/// <summary>
		/// Returns a rectangle that spans the full viewport width and the row's vertical points. It
		/// returns Rect.Empty for a negative index, an empty point range, or a row that the layout
		/// manager does not report as visible.
		/// </summary>
		internal Rect RangeToRect(ScrollAxisRegion rowRegion, int rowIndex, bool allowEstimatesForOutOfViewRows)
		{
			if (rowIndex < 0)
				return Rect.Empty;

			var rowRange = ScrollRows.RangeToPoints(rowRegion, rowIndex, rowIndex, allowEstimatesForOutOfViewRows);

			var lineInfo = TreeViewLayoutManager.GetVisibleLineInfo(rowIndex);
			if (rowRange.IsEmpty || lineInfo == null)
				return Rect.Empty;
			return new Rect(0, rowRange.Start, ViewPortSize.Width, rowRange.Length);
		}

		internal Rect GetClipRect(ScrollAxisRegion rowRegion)
		{
			var clipRows = ScrollRows.GetClipPoints(rowRegion, false);
			if (clipRows.IsEmpty)
				return Rect.Empty;
			return new Rect(0, clipRows.Start, ViewPortSize.Width, clipRows.Length);
		}

		/// <summary>
		/// Returns -1 when no line lies at Y or when X is beyond the viewport width. A negative X
		/// is not rejected.
		/// </summary>
		internal int PointToRowIndex(Point p, bool allowOutSideLines = false)
		{
			var LineInfo = ScrollRows.GetVisibleLineAtPoint(p.Y, allowOutSideLines: allowOutSideLines, prunePoint: false);
			if (LineInfo == null || p.X > ViewPortSize.Width)
				return -1;
			return LineInfo.LineIndex;
		}

		[SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1129:DoNotUseDefaultValueTypeConstructor", Justification = "Verified")]
		private Size GetAvailableSize(Size constraint)
		{
			Size availableSize = new Size();

			if (ScrollOwner != null)
			{
				availableSize.Width = (ScrollOwner.ActualWidth != 0 && !double.IsNaN(ScrollOwner.ActualWidth) && !double.IsInfinity(ScrollOwner.ActualWidth)) ? (ScrollOwner.ActualWidth) : ((double.IsInfinity(ViewPortSize.Width)) ? constraint.Width : ViewPortSize.Width);
				availableSize.Height = (ScrollOwner.ActualHeight != 0 && !double.IsNaN(ScrollOwner.ActualHeight) && !double.IsInfinity(ScrollOwner.ActualHeight)) ? (ScrollOwner.ActualHeight) : ((double.IsInfinity(ViewPortSize.Height)) ? constraint.Height : ViewPortSize.Height);
				if (ScrollOwner.ActualWidth != ViewPortSize.Width)
				{
					if (ScrollOwner.ActualWidth > ViewPortSize.Width)
					{
						availableSize.Width = ViewPortSize.Width;
					}
				}
				if (ScrollOwner.ActualHeight != ViewPortSize.Height)
				{
					if (ScrollOwner.ActualHeight > ViewPortSize.Height)
					{
						availableSize.Height = ViewPortSize.Height;
					}
				}
			}
			return availableSize;
		}
	}
}
