// Stand-in for Esri.ArcGISRuntime.Data (ArcGIS Runtime feature tables): tables hold features in memory; with no
// feature service behind them, populating from the service adds nothing.
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Mapping;

namespace Esri.ArcGISRuntime.Data
{
    public enum SpatialRelationship { Unknown = -1, Relate, Equals, Disjoint, Intersects, Touches, Crosses, Within, Contains, Overlaps, EnvelopeIntersects }
    public enum QueryFeatureFields { IdsOnly, Minimum, LoadAll }
    public enum FeatureRequestMode { Undefined, OnInteractionCache, OnInteractionNoCache, ManualCache }
    public enum FieldType { Int16, Int32, Int64, Float32, Float64, Date, Text, OID, GlobalID, Guid }

    public interface GeoElement
    {
        IDictionary<string, object> Attributes { get; }
        Geometry.Geometry Geometry { get; set; }
    }

    public sealed class Field
    {
        public Field(string name) => Name = name;
        public Field(string name, FieldType fieldType) : this(name) => FieldType = fieldType;
        public string Name { get; }
        public FieldType FieldType { get; } = FieldType.Text;
    }

    public class Feature : GeoElement
    {
        public Feature(FeatureTable featureTable, IDictionary<string, object> attributes, Geometry.Geometry geometry)
        {
            FeatureTable = featureTable;
            Attributes = new Dictionary<string, object>(attributes ?? new Dictionary<string, object>());
            Geometry = geometry;
        }
        public FeatureTable FeatureTable { get; }
        public IDictionary<string, object> Attributes { get; }
        public Geometry.Geometry Geometry { get; set; }
        public object GetAttributeValue(Field field) => GetAttributeValue(field.Name);
        public object GetAttributeValue(string fieldName) => Attributes.TryGetValue(fieldName, out var value) ? value : null;
    }

    public sealed class FeatureQueryResult : IEnumerable<Feature>
    {
        private readonly IReadOnlyList<Feature> _features;
        internal FeatureQueryResult(IEnumerable<Feature> features) => _features = features.ToList();
        public IEnumerator<Feature> GetEnumerator() => _features.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class QueryParameters
    {
        public string WhereClause { get; set; } = string.Empty;
        public int MaxFeatures { get; set; }
        public Geometry.Geometry Geometry { get; set; }
        public SpatialRelationship SpatialRelationship { get; set; } = SpatialRelationship.Intersects;
        public bool ReturnGeometry { get; set; } = true;
    }

    public abstract class FeatureTable : LoadableBase
    {
        private protected readonly List<Feature> Features = [];
        public string DisplayName { get; set; }
        public IReadOnlyList<Field> Fields { get; private protected set; } = [];
        public GeometryType GeometryType { get; private protected set; } = GeometryType.Unknown;
        public Layer Layer { get; internal set; }

        public Task<FeatureQueryResult> QueryFeaturesAsync(QueryParameters parameters) => QueryFeaturesAsync(parameters, CancellationToken.None);

        public Task<FeatureQueryResult> QueryFeaturesAsync(QueryParameters parameters, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            // Only "field = value" terms joined by AND and an overlap of bounding boxes filter the
            // features here. SpatialRelationship and ReturnGeometry are ignored. A query without
            // geometry, or a feature without an extent, passes the spatial test. The runtime takes
            // full SQL clauses and honours the chosen relationship.
            IEnumerable<Feature> hits = Features.Where(f => WhereClause.Matches(parameters.WhereClause, f)
                && (parameters.Geometry?.Extent is not { } area || f.Geometry?.Extent is not { } extent || WhereClause.Intersects(area, extent)));
            if (parameters.MaxFeatures > 0)
                hits = hits.Take(parameters.MaxFeatures);
            return Task.FromResult(new FeatureQueryResult(hits));
        }
    }

    public class ServiceFeatureTable : FeatureTable
    {
        public ServiceFeatureTable(Uri uri) { Source = uri; DisplayName = uri.Segments.LastOrDefault(); }
        public Uri Source { get; }
        /// <summary>
        /// The fields choice is ignored and no service is queried, so only features already held in
        /// memory are searched. The runtime requests them from the feature service.
        /// </summary>
        public Task<FeatureQueryResult> QueryFeaturesAsync(QueryParameters parameters, QueryFeatureFields queryFeatureFields, CancellationToken cancellationToken = default)
            => QueryFeaturesAsync(parameters, cancellationToken);
    }

    public class WfsFeatureTable : FeatureTable
    {
        public WfsFeatureTable(Uri url, string tableName) { Source = url; TableName = tableName; DisplayName = tableName; }
        public Uri Source { get; }
        public string TableName { get; }
        public FeatureRequestMode FeatureRequestMode { get; set; }

        /// <summary>No WFS service is reached: the cache keeps what it holds, and the features in the query area are returned.</summary>
        public Task<FeatureQueryResult> PopulateFromServiceAsync(QueryParameters parameters, bool clearCache, IEnumerable<string> outFields)
        {
            if (clearCache) Features.Clear();
            return QueryFeaturesAsync(parameters);
        }

        /// <summary>
        /// The XML request is never sent and the result is always empty. The runtime sends the
        /// request to the WFS service.
        /// </summary>
        public Task<FeatureQueryResult> PopulateFromServiceAsync(string xmlRequest, bool clearCache, CancellationToken cancellationToken = default)
        {
            if (clearCache) Features.Clear();
            cancellationToken.ThrowIfCancellationRequested();
            return Task.FromResult(new FeatureQueryResult([]));
        }
    }

    public class OgcFeatureCollectionTable : FeatureTable
    {
        public OgcFeatureCollectionTable(Uri uri, string collectionId) { Source = uri; CollectionId = collectionId; DisplayName = collectionId; }
        public Uri Source { get; }
        public string CollectionId { get; }
        public FeatureRequestMode FeatureRequestMode { get; set; }

        /// <summary>
        /// No OGC API service is reached and outFields is ignored, so only the cached features
        /// within the query come back. The runtime downloads them from the service first.
        /// </summary>
        public Task<FeatureQueryResult> PopulateFromServiceAsync(QueryParameters parameters, bool clearCache, IEnumerable<string> outFields)
        {
            if (clearCache) Features.Clear();
            return QueryFeaturesAsync(parameters);
        }
    }

    /// <summary>The part of SQL where clauses a local table can answer: "field = value" terms joined by AND.</summary>
    internal static class WhereClause
    {
        internal static bool Matches(string whereClause, Feature feature)
        {
            if (string.IsNullOrWhiteSpace(whereClause))
                return true;
            foreach (var term in System.Text.RegularExpressions.Regex.Split(whereClause, @"\s+AND\s+", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                var parts = term.Split('=', 2, StringSplitOptions.TrimEntries);
                if (parts.Length != 2)
                    throw new NotSupportedException($"Where clause not supported: {whereClause}");
                if (parts[0] == parts[1])
                    continue;
                var expected = parts[1].Length > 1 && parts[1][0] == '\'' && parts[1][^1] == '\'' ? parts[1][1..^1].Replace("''", "'") : parts[1];
                var actual = feature.GetAttributeValue(parts[0].Trim('"'));
                if (!string.Equals(Convert.ToString(actual, System.Globalization.CultureInfo.InvariantCulture), expected, StringComparison.Ordinal))
                    return false;
            }
            return true;
        }

        internal static bool Intersects(Envelope a, Envelope b) => a.XMin <= b.XMax && b.XMin <= a.XMax && a.YMin <= b.YMax && b.YMin <= a.YMax;
    }
}

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>Attribute dictionaries that report changes of their values.</summary>
    public interface INotifyAttributeChanged
    {
        event EventHandler AttributeChanged;
    }
}
