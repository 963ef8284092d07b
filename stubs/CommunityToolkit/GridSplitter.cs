// Stand-in for CommunityToolkit.WinUI.UI.Controls.GridSplitter (CommunityToolkit.WinUI, not served here): dragging it
// resizes the grid rows or columns on both sides of it.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace CommunityToolkit.WinUI.UI.Controls
{
    /// <summary>
    /// Resizes the two grid rows or columns beside it as it is dragged, and it only looks at its
    /// direct parent Grid, so ParentLevel has no effect here, unlike the toolkit control, which
    /// walks up that many parents to find the grid.
    /// </summary>
    public class GridSplitter : Control
    {
        public enum GridResizeDirection { Auto, Columns, Rows }
        public enum GridResizeBehavior { BasedOnAlignment, CurrentAndNext, PreviousAndCurrent, PreviousAndNext }
        public enum GripperCursorType { Default, Arrow, Cross, Custom, Hand, Help, IBeam, SizeAll, SizeNortheastSouthwest, SizeNorthSouth, SizeNorthwestSoutheast, SizeWestEast, UniversalNo, UpArrow, Wait }
        public enum SplitterCursorBehavior { ChangeOnSplitterHover, ChangeOnGripperHover }

        public static readonly DependencyProperty ElementProperty = Register(nameof(Element), typeof(UIElement), null);
        public static readonly DependencyProperty ResizeDirectionProperty = Register(nameof(ResizeDirection), typeof(GridResizeDirection), GridResizeDirection.Auto);
        public static readonly DependencyProperty ResizeBehaviorProperty = Register(nameof(ResizeBehavior), typeof(GridResizeBehavior), GridResizeBehavior.BasedOnAlignment);
        public static readonly DependencyProperty GripperForegroundProperty = Register(nameof(GripperForeground), typeof(Brush), null);
        public static readonly DependencyProperty ParentLevelProperty = Register(nameof(ParentLevel), typeof(int), 0);
        /// <summary>
        /// GripperCursor, GripperCustomCursorResource and CursorBehavior are stored but never read
        /// in this stub, unlike the toolkit control, which changes the pointer cursor as they say.
        /// </summary>
        public static readonly DependencyProperty GripperCursorProperty = Register(nameof(GripperCursor), typeof(GripperCursorType), GripperCursorType.Default);
        public static readonly DependencyProperty GripperCustomCursorResourceProperty = Register(nameof(GripperCustomCursorResource), typeof(int), 0);
        public static readonly DependencyProperty CursorBehaviorProperty = Register(nameof(CursorBehavior), typeof(SplitterCursorBehavior), SplitterCursorBehavior.ChangeOnSplitterHover);

        public UIElement Element { get => (UIElement)GetValue(ElementProperty); set => SetValue(ElementProperty, value); }
        public GridResizeDirection ResizeDirection { get => (GridResizeDirection)GetValue(ResizeDirectionProperty); set => SetValue(ResizeDirectionProperty, value); }
        public GridResizeBehavior ResizeBehavior { get => (GridResizeBehavior)GetValue(ResizeBehaviorProperty); set => SetValue(ResizeBehaviorProperty, value); }
        public Brush GripperForeground { get => (Brush)GetValue(GripperForegroundProperty); set => SetValue(GripperForegroundProperty, value); }
        public int ParentLevel { get => (int)GetValue(ParentLevelProperty); set => SetValue(ParentLevelProperty, value); }
        public GripperCursorType GripperCursor { get => (GripperCursorType)GetValue(GripperCursorProperty); set => SetValue(GripperCursorProperty, value); }
        public int GripperCustomCursorResource { get => (int)GetValue(GripperCustomCursorResourceProperty); set => SetValue(GripperCustomCursorResourceProperty, value); }
        public SplitterCursorBehavior CursorBehavior { get => (SplitterCursorBehavior)GetValue(CursorBehaviorProperty); set => SetValue(CursorBehaviorProperty, value); }

        private static DependencyProperty Register(string name, Type type, object defaultValue) =>
            DependencyProperty.Register(name, type, typeof(GridSplitter), new PropertyMetadata(defaultValue));

        public GridSplitter()
        {
            ManipulationMode = ManipulationModes.TranslateX | ManipulationModes.TranslateY;
        }

        protected override void OnManipulationDelta(ManipulationDeltaRoutedEventArgs e)
        {
            base.OnManipulationDelta(e);
            if (VisualTreeHelper.GetParent(this) is not Grid grid) return;
            var rows = ResizeDirection == GridResizeDirection.Rows
                || (ResizeDirection == GridResizeDirection.Auto && HorizontalAlignment == HorizontalAlignment.Stretch && ActualWidth >= ActualHeight);
            var index = rows ? Grid.GetRow(this) : Grid.GetColumn(this);
            var before = ResizeBehavior == GridResizeBehavior.CurrentAndNext ? index : index - 1;
            var after = ResizeBehavior == GridResizeBehavior.PreviousAndCurrent ? index : index + 1;
            var delta = rows ? e.Delta.Translation.Y : e.Delta.Translation.X;
            if (rows && before >= 0 && after < grid.RowDefinitions.Count)
            {
                var first = grid.RowDefinitions[before];
                var second = grid.RowDefinitions[after];
                if (first.ActualHeight + delta < 0 || second.ActualHeight - delta < 0) return;
                first.Height = new GridLength(first.ActualHeight + delta, GridUnitType.Star);
                second.Height = new GridLength(second.ActualHeight - delta, GridUnitType.Star);
            }
            else if (!rows && before >= 0 && after < grid.ColumnDefinitions.Count)
            {
                var first = grid.ColumnDefinitions[before];
                var second = grid.ColumnDefinitions[after];
                if (first.ActualWidth + delta < 0 || second.ActualWidth - delta < 0) return;
                first.Width = new GridLength(first.ActualWidth + delta, GridUnitType.Star);
                second.Width = new GridLength(second.ActualWidth - delta, GridUnitType.Star);
            }
        }
    }
}
