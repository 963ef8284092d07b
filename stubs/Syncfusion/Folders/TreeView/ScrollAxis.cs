// Stand-in for Syncfusion's scroll axis pieces (Syncfusion.UI.Xaml.Grids.ScrollAxis) that the first-commit tree view
// container (026) uses: the line sizes of the rows, a scroll bar model and an axis that tells which lines the viewport
// shows at the scroll bar's value. A plain pixel axis: lines laid end to end, the scroll value is the pixel offset.
namespace Syncfusion.UI.Xaml.Grids.ScrollAxis
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public interface IScrollBar
    {
        double Minimum { get; set; }

        double Maximum { get; set; }

        double Value { get; set; }

        double LargeChange { get; set; }

        double SmallChange { get; set; }

        bool Enabled { get; set; }
    }

    public interface ILineSizeHost
    {
        int LineCount { get; }

        double this[int index] { get; }
    }

    public interface IDistancesHost
    {
        LineSizeCollection Distances { get; }
    }

    /// <summary>Range, position and page size of a scroll bar.</summary>
    public class ScrollInfo : IScrollBar
    {
        public double Minimum { get; set; }

        public double Maximum { get; set; }

        public double Value { get; set; }

        public double LargeChange { get; set; }

        public double SmallChange { get; set; } = 1d;

        public bool Enabled { get; set; } = true;
    }

    /// <summary>Sizes of lines (rows or columns); lines without a size of their own have DefaultLineSize.</summary>
    public class LineSizeCollection : ILineSizeHost, IDistancesHost
    {
        private readonly List<double?> sizes = new List<double?>();

        public double DefaultLineSize { get; set; } = 1d;

        public int LineCount
        {
            get { return this.sizes.Count; }
        }

        public double TotalExtent
        {
            get { return this.sizes.Sum(size => size ?? this.DefaultLineSize); }
        }

        public LineSizeCollection Distances
        {
            get { return this; }
        }

        public double this[int index]
        {
            get { return index >= 0 && index < this.sizes.Count ? this.sizes[index] ?? this.DefaultLineSize : this.DefaultLineSize; }
        }

        /// <summary>
        /// The moveLines argument is ignored here, so inserted lines always take the default size;
        /// Syncfusion's LineSizeCollection uses it to restore the sizes that an earlier RemoveLines
        /// call saved into it when lines are moved.
        /// </summary>
        public void InsertLines(int insertAtLine, int count, object moveLines)
        {
            insertAtLine = Math.Max(0, Math.Min(insertAtLine, this.sizes.Count));
            this.sizes.InsertRange(insertAtLine, Enumerable.Repeat((double?)null, Math.Max(0, count)));
        }

        public void InsertLines(int insertAtLine, int count)
        {
            this.InsertLines(insertAtLine, count, null);
        }

        /// <summary>
        /// The moveLines argument is ignored here and nothing of the removed lines is kept; in
        /// Syncfusion it receives the removed lines' sizes so that a later InsertLines can restore
        /// them.
        /// </summary>
        public void RemoveLines(int removeAtLine, int count, object moveLines)
        {
            if (removeAtLine < 0 || removeAtLine >= this.sizes.Count)
            {
                return;
            }

            this.sizes.RemoveRange(removeAtLine, Math.Min(count, this.sizes.Count - removeAtLine));
        }

        public void RemoveLines(int removeAtLine, int count)
        {
            this.RemoveLines(removeAtLine, count, null);
        }

        public void SetRange(int from, int to, double size)
        {
            for (var index = Math.Max(0, from); index <= to && index < this.sizes.Count; index++)
            {
                this.sizes[index] = size;
            }
        }

        /// <summary>Gives every line the default size again.</summary>
        public void ResetNestedLines()
        {
            for (var index = 0; index < this.sizes.Count; index++)
            {
                this.sizes[index] = null;
            }
        }

        public void SuspendUpdates()
        {
        }

        public void ResumeUpdates()
        {
        }

        /// <summary>Distance from the first line to the start of the given line.</summary>
        public double GetCumulatedDistanceAt(int index)
        {
            var distance = 0d;
            for (var line = 0; line < index && line < this.sizes.Count; line++)
            {
                distance += this[line];
            }

            return distance;
        }
    }

    /// <summary>A span of pixels; Empty when nothing is in it.</summary>
    public struct DoubleSpan
    {
        public DoubleSpan(double start, double end)
        {
            this.Start = start;
            this.End = end;
        }

        public static DoubleSpan Empty
        {
            get { return new DoubleSpan(0, -1); }
        }

        public double Start { get; }

        public double End { get; }

        public double Length
        {
            get { return this.End - this.Start; }
        }

        public bool IsEmpty
        {
            get { return this.End < this.Start; }
        }
    }

    /// <summary>One line the viewport shows: its index, its origin in the viewport and its size.</summary>
    public class VisibleLineInfo
    {
        public VisibleLineInfo(int lineIndex, double origin, double size, double renderSize)
        {
            this.LineIndex = lineIndex;
            this.Origin = origin;
            this.Size = size;
            this.RenderSize = renderSize;
        }

        /// <summary>Size of the viewport the line is shown in.</summary>
        public double RenderSize { get; }

        /// <summary>The line starts above the viewport.</summary>
        public bool IsClippedOrigin
        {
            get { return this.Origin < 0; }
        }

        /// <summary>The line ends below the viewport.</summary>
        public bool IsClippedCorner
        {
            get { return this.Corner > this.RenderSize; }
        }

        public bool IsClipped
        {
            get { return this.IsClippedOrigin || this.IsClippedCorner; }
        }

        /// <summary>Size of the part of the line inside the viewport.</summary>
        public double ClippedSize
        {
            get { return Math.Min(this.Corner, this.RenderSize) - Math.Max(this.Origin, 0); }
        }

        public int LineIndex { get; }

        public double Origin { get; }

        public double Size { get; }

        public double Corner
        {
            get { return this.Origin + this.Size; }
        }
    }

    /// <summary>The lines the viewport shows, first to last.</summary>
    public class VisibleLinesCollection : List<VisibleLineInfo>
    {
        /// <summary>
        /// Always 0 in this stub, which has no header lines; in Syncfusion it is the index of the
        /// first visible line after the frozen header lines.
        /// </summary>
        public int FirstBodyVisibleIndex
        {
            get { return 0; }
        }

        public int LastBodyVisibleIndex
        {
            get { return Math.Max(0, this.Count - 1); }
        }

        public VisibleLineInfo GetVisibleLineAtLineIndex(int lineIndex)
        {
            return this.FirstOrDefault(line => line.LineIndex == lineIndex);
        }
    }

    /// <summary>
    /// Only Body exists in this stub; Syncfusion's enum also has Header and Footer for frozen lines
    /// at either end of the axis.
    /// </summary>
    public enum ScrollAxisRegion
    {
        Body,
    }

    /// <summary>An axis over line sizes, scrolled by a scroll bar.</summary>
    public abstract class ScrollAxisBase : IDisposable
    {
        protected ScrollAxisBase(IScrollBar scrollBar, ILineSizeHost lineSizes)
        {
            this.ScrollBar = scrollBar;
            this.LineSizes = lineSizes;
        }

        public string Name { get; set; }

        /// <summary>Size of the viewport along the axis.</summary>
        public double RenderSize { get; set; }

        public IScrollBar ScrollBar { get; private set; }

        public ILineSizeHost LineSizes { get; private set; }

        /// <summary>Pixel offset of the viewport.</summary>
        protected abstract double Offset { get; }

        public abstract void ScrollToNextLine();

        public abstract void ScrollToPreviousLine();

        public void ScrollToNextPage()
        {
            this.ScrollBy(this.RenderSize);
        }

        public void ScrollToPreviousPage()
        {
            this.ScrollBy(-this.RenderSize);
        }

        public void MarkDirty()
        {
            this.UpdateScrollBar();
        }

        /// <summary>Sets the scroll bar's range to the lines' extent and its page to the viewport.</summary>
        public void UpdateScrollBar()
        {
            if (this.ScrollBar == null || this.LineSizes == null)
            {
                return;
            }

            this.ScrollBar.Minimum = 0;
            this.ScrollBar.LargeChange = this.RenderSize;
            this.ScrollBar.Maximum = this.TotalSize();
            this.ScrollBar.Value = Math.Max(this.ScrollBar.Minimum, Math.Min(this.ScrollBar.Value, Math.Max(0, this.ScrollBar.Maximum - this.ScrollBar.LargeChange)));
        }

        public VisibleLinesCollection GetVisibleLines()
        {
            return this.GetVisibleLines(false);
        }

        public VisibleLinesCollection GetVisibleLines(bool allowOutsideLines)
        {
            var lines = new VisibleLinesCollection();
            if (this.LineSizes == null)
            {
                return lines;
            }

            var offset = this.Offset;
            var position = 0d;
            for (var index = 0; index < this.LineSizes.LineCount; index++)
            {
                var size = this.LineSizes[index];
                if (position + size > offset && position - offset < this.RenderSize)
                {
                    lines.Add(new VisibleLineInfo(index, position - offset, size, this.RenderSize));
                }

                position += size;
                if (position - offset >= this.RenderSize)
                {
                    break;
                }
            }

            return lines;
        }

        public VisibleLineInfo GetVisibleLineAtPoint(double point, bool allowOutSideLines, bool prunePoint)
        {
            return this.GetVisibleLines(allowOutSideLines).FirstOrDefault(line => point >= line.Origin && point < line.Corner);
        }

        /// <summary>Viewport span of the given visible lines; Empty when they are not shown.</summary>
        public DoubleSpan GetVisibleLinesClipPoints(int firstIndex, int lastIndex)
        {
            var lines = this.GetVisibleLines(false).Where(line => line.LineIndex >= firstIndex && line.LineIndex <= lastIndex).ToList();
            return lines.Count == 0 ? DoubleSpan.Empty : new DoubleSpan(Math.Max(0, lines[0].Origin), Math.Min(this.RenderSize, lines[lines.Count - 1].Corner));
        }

        /// <summary>
        /// The region and the estimate flag are ignored in this stub: it returns the whole
        /// viewport, or Empty when RenderSize is 0 or less. Syncfusion gives the span of the
        /// requested region.
        /// </summary>
        public DoubleSpan GetClipPoints(ScrollAxisRegion region, bool allowEstimatesForOutOfViewLines)
        {
            return this.RenderSize > 0 ? new DoubleSpan(0, this.RenderSize) : DoubleSpan.Empty;
        }

        /// <summary>Viewport span of the given lines; Empty when they are out of view (unless estimates are allowed).</summary>
        public DoubleSpan RangeToPoints(ScrollAxisRegion region, int first, int last, bool allowEstimatesForOutOfViewLines)
        {
            if (this.LineSizes == null || first < 0 || last >= this.LineSizes.LineCount)
            {
                return DoubleSpan.Empty;
            }

            var start = -this.Offset;
            for (var index = 0; index < first; index++)
            {
                start += this.LineSizes[index];
            }

            var end = start;
            for (var index = first; index <= last; index++)
            {
                end += this.LineSizes[index];
            }

            if (!allowEstimatesForOutOfViewLines && (end <= 0 || start >= this.RenderSize))
            {
                return DoubleSpan.Empty;
            }

            return new DoubleSpan(start, end);
        }

        public void Dispose()
        {
            this.ScrollBar = null;
            this.LineSizes = null;
        }

        protected double TotalSize()
        {
            var total = 0d;
            for (var index = 0; this.LineSizes != null && index < this.LineSizes.LineCount; index++)
            {
                total += this.LineSizes[index];
            }

            return total;
        }

        protected void ScrollBy(double delta)
        {
            if (this.ScrollBar != null)
            {
                var maximum = Math.Max(this.ScrollBar.Minimum, this.ScrollBar.Maximum - this.ScrollBar.LargeChange);
                this.ScrollBar.Value = Math.Max(this.ScrollBar.Minimum, Math.Min(maximum, this.ScrollBar.Value + delta));
            }
        }
    }

    /// <summary>Scrolls by pixels: the scroll bar's value is the pixel offset.</summary>
    public class PixelScrollAxis : ScrollAxisBase
    {
        public PixelScrollAxis(IScrollBar scrollBar, ILineSizeHost lineSizes, IDistancesHost distancesHost)
            : base(scrollBar, lineSizes)
        {
            this.Distances = distancesHost?.Distances ?? lineSizes as LineSizeCollection;
        }

        public LineSizeCollection Distances { get; }

        public double TotalExtent
        {
            get { return this.TotalSize(); }
        }

        protected override double Offset
        {
            get { return this.ScrollBar == null ? 0 : this.ScrollBar.Value - this.ScrollBar.Minimum; }
        }

        public override void ScrollToNextLine()
        {
            this.ScrollBy(this.ScrollBar?.SmallChange ?? 0);
        }

        public override void ScrollToPreviousLine()
        {
            this.ScrollBy(-(this.ScrollBar?.SmallChange ?? 0));
        }
    }

    /// <summary>Scrolls by lines: the scroll bar's value is the index of the first shown line.</summary>
    public class LineScrollAxis : ScrollAxisBase
    {
        public LineScrollAxis(IScrollBar scrollBar, ILineSizeHost lineSizes)
            : base(scrollBar, lineSizes)
        {
        }

        protected override double Offset
        {
            get
            {
                var first = this.ScrollBar == null ? 0 : (int)(this.ScrollBar.Value - this.ScrollBar.Minimum);
                var offset = 0d;
                for (var index = 0; this.LineSizes != null && index < first && index < this.LineSizes.LineCount; index++)
                {
                    offset += this.LineSizes[index];
                }

                return offset;
            }
        }

        public override void ScrollToNextLine()
        {
            this.ScrollBy(1);
        }

        public override void ScrollToPreviousLine()
        {
            this.ScrollBy(-1);
        }
    }
}
