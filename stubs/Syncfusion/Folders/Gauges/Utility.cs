// Stand-in for the Syncfusion.Gauge.WinUI Utility helpers (value ranges, bindings, angles, gradients) that folder 024 calls
// (the linear files use it unqualified; GaugeRange.cs also imports the Utils namespace declared below).
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Windows.Foundation;
using Windows.UI;

namespace Syncfusion.UI.Xaml.Gauges
{
    internal static class Utility
    {
        internal static void Swap<T>(ref T first, ref T second)
        {
            (first, second) = (second, first);
        }

        /// <summary>
        /// Puts the smaller value first.
        /// </summary>
        internal static void ValidateMinimumMaximumValue(ref double minimum, ref double maximum)
        {
            if (minimum > maximum)
            {
                Swap(ref minimum, ref maximum);
            }
        }

        internal static Binding GetBinding(object source, string path)
        {
            return new Binding { Source = source, Path = new PropertyPath(path) };
        }

        internal static double DegreeToRadian(double degree)
        {
            return degree * Math.PI / 180;
        }

        /// <summary>
        /// The unit vector of an angle in degrees (0 to the right, 90 down).
        /// </summary>
        internal static Point AngleToVector(double angle)
        {
            var radian = DegreeToRadian(angle);
            return new Point(Math.Cos(radian), Math.Sin(radian));
        }

        /// <summary>
        /// The sweep from a start to a larger end angle, to 2 decimals (so a full circle stays 359.99).
        /// </summary>
        internal static double CalculateSweepAngle(double startAngle, double endAngle)
        {
            return Math.Round(endAngle - startAngle, 2);
        }

        /// <summary>
        /// The angle in degrees that a rounded corner of the given size takes up on a circle of the given radius.
        /// </summary>
        internal static double CornerRadiusAngle(double radius, double cornerSize)
        {
            return radius > 0 ? cornerSize / radius * 180 / Math.PI : 0;
        }

        /// <summary>
        /// For the bounding box of an arc that reaches the cardinal point at the given angle, the opposite side taken from
        /// the arc's two end points: 0 (right) gives their smaller X, 180 (left) their larger X, 90 (bottom) their smaller
        /// Y, 270 (top) their larger Y.
        /// </summary>
        internal static double GetMinMaxValue(Point point1, Point point2, double angle)
        {
            return angle switch
            {
                0 => Math.Min(point1.X, point2.X),
                180 => Math.Max(point1.X, point2.X),
                90 => Math.Min(point1.Y, point2.Y),
                _ => Math.Max(point1.Y, point2.Y),
            };
        }

        /// <summary>
        /// The colour a given fraction (0 to 1) of the way from one colour to the other.
        /// </summary>
        internal static Color GradientColorConvertion(Color from, Color to, double fraction)
        {
            fraction = Math.Clamp(double.IsNaN(fraction) ? 0 : fraction, 0, 1);
            byte Mix(byte a, byte b) => (byte)Math.Round(a + ((b - a) * fraction));
            return Color.FromArgb(Mix(from.A, to.A), Mix(from.R, to.R), Mix(from.G, to.G), Mix(from.B, to.B));
        }

        /// <summary>
        /// The stops ordered by value with their drawn values kept within start..end, with the first and last colour
        /// repeated at start and end where the stops do not reach them.
        /// </summary>
        internal static List<GaugeGradientStop> UpdateGradientStopCollection(List<GaugeGradientStop> gradientStops, double start, double end)
        {
            var stops = gradientStops.OrderBy(stop => stop.Value).ToList();
            foreach (var stop in stops)
            {
                stop.ActualValue = Math.Clamp(stop.Value, start, end);
            }

            if (stops.Count > 0 && stops[0].ActualValue > start)
            {
                stops.Insert(0, new GaugeGradientStop { Color = stops[0].Color, Value = start });
            }

            if (stops.Count > 0 && stops[^1].ActualValue < end)
            {
                stops.Add(new GaugeGradientStop { Color = stops[^1].Color, Value = end });
            }

            return stops;
        }

        /// <summary>
        /// The values at which the gradient segments start and end: the drawn value of each stop.
        /// </summary>
        internal static List<double> GetGradientRange(List<GaugeGradientStop> gradientStops, double start, double end)
        {
            return gradientStops.Select(stop => Math.Clamp(stop.ActualValue, start, end)).ToList();
        }
    }
}

namespace Syncfusion.UI.Xaml.Gauges.Utils
{
}
