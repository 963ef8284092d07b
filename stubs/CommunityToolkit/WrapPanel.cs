// Stand-in for CommunityToolkit.WinUI.UI.Controls.WrapPanel (CommunityToolkit.WinUI, not served here): lays its
// children out in rows (or columns) that wrap at the available size.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace CommunityToolkit.WinUI.UI.Controls
{
    /// <summary>
    /// Lays visible children in lines that wrap once the next child would pass the padded width (or
    /// height), with spacing between items and lines; StretchChild.Last widens only the last
    /// visible child to the end of its line.
    /// </summary>
    public enum StretchChild
    {
        None,
        Last
    }

    public class WrapPanel : Panel
    {
        public static readonly DependencyProperty HorizontalSpacingProperty = Register(nameof(HorizontalSpacing), typeof(double), 0d);
        public static readonly DependencyProperty VerticalSpacingProperty = Register(nameof(VerticalSpacing), typeof(double), 0d);
        public static readonly DependencyProperty OrientationProperty = Register(nameof(Orientation), typeof(Orientation), Orientation.Horizontal);
        public static readonly DependencyProperty PaddingProperty = Register(nameof(Padding), typeof(Thickness), default(Thickness));
        public static readonly DependencyProperty StretchChildProperty = Register(nameof(StretchChild), typeof(StretchChild), StretchChild.None);

        public double HorizontalSpacing { get => (double)GetValue(HorizontalSpacingProperty); set => SetValue(HorizontalSpacingProperty, value); }
        public double VerticalSpacing { get => (double)GetValue(VerticalSpacingProperty); set => SetValue(VerticalSpacingProperty, value); }
        public Orientation Orientation { get => (Orientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public StretchChild StretchChild { get => (StretchChild)GetValue(StretchChildProperty); set => SetValue(StretchChildProperty, value); }

        private static DependencyProperty Register(string name, Type type, object defaultValue) =>
            DependencyProperty.Register(name, type, typeof(WrapPanel),
                new PropertyMetadata(defaultValue, (d, _) => ((WrapPanel)d).InvalidateMeasure()));

        protected override Size MeasureOverride(Size availableSize)
        {
            foreach (var child in Children) child.Measure(availableSize);
            return Layout(availableSize, false);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            Layout(finalSize, true);
            return finalSize;
        }

        // Places the children line by line; a child that does not fit on the current line starts the next one.
        private Size Layout(Size size, bool arrange)
        {
            var horizontal = Orientation == Orientation.Horizontal;
            var limit = (horizontal ? size.Width - Padding.Left - Padding.Right : size.Height - Padding.Top - Padding.Bottom);
            var spacing = horizontal ? HorizontalSpacing : VerticalSpacing;
            var lineSpacing = horizontal ? VerticalSpacing : HorizontalSpacing;
            double position = 0, line = 0, lineExtent = 0, maxPosition = 0;
            var visible = Children.Where(c => c.Visibility == Visibility.Visible).ToList();
            for (var i = 0; i < visible.Count; i++)
            {
                var desired = visible[i].DesiredSize;
                var length = horizontal ? desired.Width : desired.Height;
                var extent = horizontal ? desired.Height : desired.Width;
                if (position > 0 && position + length > limit)
                {
                    line += lineExtent + lineSpacing;
                    position = 0;
                    lineExtent = 0;
                }
                if (arrange)
                {
                    if (StretchChild == StretchChild.Last && i == visible.Count - 1 && !double.IsInfinity(limit))
                        length = Math.Max(length, limit - position);
                    var rect = horizontal
                        ? new Rect(Padding.Left + position, Padding.Top + line, length, extent)
                        : new Rect(Padding.Left + line, Padding.Top + position, extent, length);
                    visible[i].Arrange(rect);
                }
                position += length + spacing;
                maxPosition = Math.Max(maxPosition, position - spacing);
                lineExtent = Math.Max(lineExtent, extent);
            }
            var total = line + lineExtent;
            return horizontal
                ? new Size(maxPosition + Padding.Left + Padding.Right, total + Padding.Top + Padding.Bottom)
                : new Size(total + Padding.Left + Padding.Right, maxPosition + Padding.Top + Padding.Bottom);
        }
    }
}
