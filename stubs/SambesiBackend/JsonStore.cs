// Stand-in for the Sambesi backend: the store behind it. A path holds either a collection (a JSON array of objects
// with an "id", filled by POST) or one document (a JSON object, set by PUT). An item path is a collection path
// followed by an item's id.
using System.Text.Json.Nodes;

namespace SambesiBackend;

public class JsonStore
{
    private readonly Dictionary<string, JsonNode> _data = new(StringComparer.OrdinalIgnoreCase);
    private readonly Lock _lock = new();
    private int _lastId;

    public IResult Get(string path)
    {
        lock (_lock)
        {
            path = Normalize(path);
            if (_data.TryGetValue(path, out var stored))
            {
                return Json(stored);
            }

            if (TryGetItemPath(path, out var collection, out var id))
            {
                var item = Find(collection, id);
                return item == null ? NotFound(path) : Json(item);
            }

            return Results.NoContent();
        }
    }

    /// <summary>
    /// Adds the object to the collection at the path with a new id and returns it as stored. A POST to a path that
    /// holds a document replaces it; a POST below a collection (a query such as ".../get") returns its items.
    /// </summary>
    public IResult Post(string path, JsonNode? body)
    {
        if (body is not JsonObject dto)
        {
            return ObjectExpected();
        }

        lock (_lock)
        {
            path = Normalize(path);
            if (_data.TryGetValue(path, out var stored) && stored is JsonObject document)
            {
                SetId(dto, GetId(document) ?? ++_lastId);
                _data[path] = dto;
                return Json(dto);
            }

            if (stored == null && _data.TryGetValue(Parent(path), out var parent) && parent is JsonArray)
            {
                return Json(parent);
            }

            if (stored is not JsonArray items)
            {
                items = [];
                _data[path] = items;
            }

            SetId(dto, ++_lastId);
            items.Add(dto);
            return Json(dto);
        }
    }

    /// <summary>
    /// Replaces the item of the item path, or the collection's item with the body's id, or else the document at the
    /// path. A PUT without a body (an action named by the path) changes nothing.
    /// </summary>
    public IResult Put(string path, JsonNode? body)
    {
        if (body == null)
        {
            return Results.NoContent();
        }

        if (body is not JsonObject dto)
        {
            return ObjectExpected();
        }

        lock (_lock)
        {
            path = Normalize(path);
            _data.TryGetValue(path, out var stored);
            if (stored is JsonArray items)
            {
                return Replace(path, items, GetId(dto), dto);
            }

            if (stored == null && TryGetItemPath(path, out var collection, out var id))
            {
                return Replace(path, collection, id, dto);
            }

            SetId(dto, stored is JsonObject document ? GetId(document) ?? ++_lastId : ++_lastId);
            _data[path] = dto;
            return Json(dto);
        }
    }

    public IResult Delete(string path)
    {
        lock (_lock)
        {
            path = Normalize(path);
            if (_data.Remove(path))
            {
                return Results.NoContent();
            }

            if (TryGetItemPath(path, out var collection, out var id))
            {
                var item = Find(collection, id);
                if (item == null)
                {
                    return NotFound(path);
                }

                collection.Remove(item);
            }

            return Results.NoContent();
        }
    }

    private IResult Replace(string path, JsonArray items, int? id, JsonObject dto)
    {
        var item = id == null ? null : Find(items, id.Value);
        if (item == null)
        {
            return NotFound(path);
        }

        SetId(dto, id!.Value);
        items[items.IndexOf(item)] = dto;
        return Json(dto);
    }

    private bool TryGetItemPath(string path, out JsonArray collection, out int id)
    {
        collection = null!;
        var slash = path.LastIndexOf('/');
        return int.TryParse(path[(slash + 1)..], out id)
               && _data.TryGetValue(Parent(path), out var parent)
               && (collection = (parent as JsonArray)!) != null;
    }

    private static JsonObject? Find(JsonArray items, int id) =>
        items.OfType<JsonObject>().FirstOrDefault(item => GetId(item) == id);

    private static string? IdKey(JsonObject dto) =>
        dto.Select(property => property.Key).FirstOrDefault(key => key.Equals("id", StringComparison.OrdinalIgnoreCase));

    private static int? GetId(JsonObject dto) =>
        IdKey(dto) is { } key && dto[key] is JsonValue value && value.TryGetValue(out int id) ? id : null;

    private static void SetId(JsonObject dto, int id) => dto[IdKey(dto) ?? "id"] = id;

    private static string Normalize(string? path) => (path ?? string.Empty).Trim('/');

    private static string Parent(string path) => path.LastIndexOf('/') is var slash and >= 0 ? path[..slash] : string.Empty;

    private static IResult Json(JsonNode node) => Results.Text(node.ToJsonString(), "application/json");

    private static IResult NotFound(string path) => Results.NotFound(new { notFound = new[] { $"'{path}' not found." } });

    private static IResult ObjectExpected() =>
        Results.ValidationProblem(new Dictionary<string, string[]> { ["body"] = ["A JSON object is expected."] });
}
