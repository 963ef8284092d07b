// Stand-in for Esri.ArcGISRuntime.Geometry (ArcGIS Runtime geometry model): plain value geometry, no projection engine.
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
    public enum GeometryType { Unknown = -1, Point, Envelope, Polyline, Polygon, Multipoint }

    public sealed class SpatialReference
    {
        private SpatialReference(int wkid) => Wkid = wkid;
        public int Wkid { get; }
        public static SpatialReference Create(int wkid) => new(wkid);
        public bool IsEqual(SpatialReference other) => other != null && other.Wkid == Wkid;
        internal static SpatialReference CreateFromCore(SpatialReference core) => core;
    }

    public abstract class Geometry
    {
        protected Geometry(SpatialReference spatialReference) => SpatialReference = spatialReference;
        public SpatialReference SpatialReference { get; }
        public abstract GeometryType GeometryType { get; }
        public abstract Envelope Extent { get; }
        internal CoreGeometry CoreGeometry => new(this);
    }

    public sealed class MapPoint : Geometry
    {
        public MapPoint(double x, double y, SpatialReference spatialReference = null) : base(spatialReference) { X = x; Y = y; }
        public MapPoint(double x, double y, double z, SpatialReference spatialReference = null) : this(x, y, spatialReference) => Z = z;
        public double X { get; }
        public double Y { get; }
        public double Z { get; } = double.NaN;
        public bool HasZ => !double.IsNaN(Z);
        public bool IsEmpty => double.IsNaN(X) || double.IsNaN(Y);
        public override GeometryType GeometryType => GeometryType.Point;
        public override Envelope Extent => new(X, Y, X, Y, SpatialReference);
        internal CorePoint CorePoint => new(this);
        internal static MapPoint CreateFromCore(CoreGeometry core, bool unused = false) => core?.Geometry as MapPoint;
    }

    public sealed class Envelope : Geometry
    {
        public Envelope(double xMin, double yMin, double xMax, double yMax, SpatialReference spatialReference = null) : base(spatialReference)
        {
            XMin = Math.Min(xMin, xMax); XMax = Math.Max(xMin, xMax);
            YMin = Math.Min(yMin, yMax); YMax = Math.Max(yMin, yMax);
        }
        public double XMin { get; }
        public double YMin { get; }
        public double XMax { get; }
        public double YMax { get; }
        public double Width => XMax - XMin;
        public double Height => YMax - YMin;
        public MapPoint GetCenter() => new((XMin + XMax) / 2, (YMin + YMax) / 2, SpatialReference);
        public override GeometryType GeometryType => GeometryType.Envelope;
        public override Envelope Extent => this;
    }

    /// <summary>Geometry made of parts of points; its extent is the bounding box of all points.</summary>
    public abstract class Multipart : Geometry
    {
        /// <summary>
        /// All points are kept in one flat list, so a polygon is tested and measured as a single
        /// ring and a polyline as one path. The runtime keeps separate parts.
        /// </summary>
        protected Multipart(IEnumerable<MapPoint> points, SpatialReference spatialReference) : base(spatialReference) => Points = points.ToList();
        public IReadOnlyList<MapPoint> Points { get; }
        public override Envelope Extent => Points.Count == 0 ? null
            : new Envelope(Points.Min(p => p.X), Points.Min(p => p.Y), Points.Max(p => p.X), Points.Max(p => p.Y), SpatialReference);
    }

    public sealed class Polygon : Multipart
    {
        public Polygon(IEnumerable<MapPoint> points, SpatialReference spatialReference = null) : base(points, spatialReference) { }
        public override GeometryType GeometryType => GeometryType.Polygon;
        internal static Polygon CreateFromCore(CoreGeometry core) => core?.Geometry as Polygon;
    }

    public sealed class Polyline : Multipart
    {
        public Polyline(IEnumerable<MapPoint> points, SpatialReference spatialReference = null) : base(points, spatialReference) { }
        public override GeometryType GeometryType => GeometryType.Polyline;
    }

    /// <summary>Converts markup text "xmin,ymin,xmax,ymax[,wkid]" to an Envelope.</summary>
    internal static class EnvelopeConverter
    {
        internal static object ConvertFromStringInternal(string value)
        {
            var parts = value?.Split(',', StringSplitOptions.TrimEntries) ?? [];
            var numbers = parts.Select(p => double.TryParse(p, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : (double?)null).ToList();
            if (parts.Length is not (4 or 5) || numbers.Any(n => n is null))
                return null;
            return new Envelope(numbers[0].Value, numbers[1].Value, numbers[2].Value, numbers[3].Value,
                parts.Length == 5 ? SpatialReference.Create((int)numbers[4].Value) : null);
        }
    }
}

namespace Esri.ArcGISRuntime.Geometry
{
    public sealed class Multipoint : Multipart
    {
        public Multipoint(IEnumerable<MapPoint> points, SpatialReference spatialReference = null) : base(points, spatialReference) { }
        public override GeometryType GeometryType => GeometryType.Multipoint;
    }

    public static class SpatialReferences
    {
        public static SpatialReference Wgs84 { get; } = SpatialReference.Create(4326);
    }

    public sealed class ProximityResult
    {
        internal ProximityResult(MapPoint coordinate, double distance) { Coordinate = coordinate; Distance = distance; }
        public MapPoint Coordinate { get; }
        public double Distance { get; }
    }

    /// <summary>Planar geometry operations; there is no projection engine.</summary>
    public static class GeometryEngine
    {
        /// <summary>
        /// A geometry that has no spatial reference, or already has the target one, comes back
        /// unchanged. Any other pair throws NotSupportedException, while the runtime projects the
        /// coordinates.
        /// </summary>
        public static Geometry Project(Geometry geometry, SpatialReference outputSpatialReference) =>
            geometry.SpatialReference is null || geometry.SpatialReference.IsEqual(outputSpatialReference) ? geometry
                : throw new NotSupportedException($"Projecting from WKID {geometry.SpatialReference.Wkid} to {outputSpatialReference?.Wkid} is not available.");

        /// <summary>True when the point lies inside the envelope or polygon (ray casting).</summary>
        public static bool Within(Geometry geometry1, Geometry geometry2)
        {
            // Only a point tested against an envelope or a polygon is evaluated, and every other
            // pairing gives false. The runtime answers Within for all geometry types.
            if (geometry1 is not MapPoint p)
                return false;
            if (geometry2 is Envelope e)
                return p.X >= e.XMin && p.X <= e.XMax && p.Y >= e.YMin && p.Y <= e.YMax;
            if (geometry2 is not Polygon polygon)
                return false;
            var inside = false;
            var pts = polygon.Points;
            for (int i = 0, j = pts.Count - 1; i < pts.Count; j = i++)
                if ((pts[i].Y > p.Y) != (pts[j].Y > p.Y) && p.X < (pts[j].X - pts[i].X) * (p.Y - pts[i].Y) / (pts[j].Y - pts[i].Y) + pts[i].X)
                    inside = !inside;
            return inside;
        }

        public static ProximityResult NearestVertex(Geometry geometry, MapPoint point) =>
            Vertices(geometry).Select(v => new ProximityResult(v, Distance(v, point))).MinBy(r => r.Distance);

        /// <summary>The nearest point on the geometry's outline (segments between consecutive vertices).</summary>
        public static ProximityResult NearestCoordinate(Geometry geometry, MapPoint point)
        {
            var vertices = Vertices(geometry);
            if (vertices.Count < 2)
                return NearestVertex(geometry, point);
            if (geometry is Polygon or Envelope)
                vertices.Add(vertices[0]);
            return vertices.Zip(vertices.Skip(1), (a, b) =>
            {
                double dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
                var t = len == 0 ? 0 : Math.Clamp(((point.X - a.X) * dx + (point.Y - a.Y) * dy) / len, 0, 1);
                var c = new MapPoint(a.X + t * dx, a.Y + t * dy, geometry.SpatialReference);
                return new ProximityResult(c, Distance(c, point));
            }).MinBy(r => r.Distance);
        }

        private static double Distance(MapPoint a, MapPoint b) => Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));

        private static List<MapPoint> Vertices(Geometry geometry) => geometry switch
        {
            MapPoint p => [p],
            Envelope e => [new MapPoint(e.XMin, e.YMin, e.SpatialReference), new MapPoint(e.XMin, e.YMax, e.SpatialReference), new MapPoint(e.XMax, e.YMax, e.SpatialReference), new MapPoint(e.XMax, e.YMin, e.SpatialReference)],
            Multipart m => m.Points.ToList(),
            _ => [],
        };
    }
}
