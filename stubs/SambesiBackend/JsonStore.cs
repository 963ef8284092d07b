// Stand-in for the Sambesi backend: the store behind it. A path holds either a collection (a JSON array of objects
// with an "id", filled by POST) or one document (a JSON object, set by PUT). An item path is a collection path
// followed by an item's id. Several items are edited at once by the body's shape: a POST of only "Ids" answers
// them merged, a PUT carrying a "MultiEditModel" changes them all.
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
    /// Adds the object to the collection at the path and returns it as stored, with its own positive id where the
    /// collection lacks it, else a new one. A POST to a path that holds a document replaces it; a POST below a
    /// collection (a query such as ".../get") returns its items; a POST of only ids returns those items merged.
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
            if (dto.Count == 1 && GetIds(dto) is { } ids)
            {
                return FindAll(path, ids) is { } found ? Json(Merge(found, ids)) : NotFound(path);
            }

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

            SetId(dto, OwnOrNewId(dto, items));
            items.Add(dto);
            return Json(dto);
        }
    }

    /// <summary>
    /// Replaces the item of the item path, or the collection's item with the body's id, or else the document at the
    /// path (a new document keeps its own positive id). A PUT without a body (an action named by the path) changes
    /// nothing; one carrying a multi-edit model sets the properties it allows on each item it lists.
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
            if (Property(dto, "multiEditModel") is JsonObject model && GetIds(model) is { } ids)
            {
                return FindAll(path, ids) is { } found ? ApplyMultiEdit(found, dto, model) : NotFound(path);
            }

            _data.TryGetValue(path, out var stored);
            if (stored is JsonArray items)
            {
                return Replace(path, items, GetId(dto), dto);
            }

            if (stored == null && TryGetItemPath(path, out var collection, out var id))
            {
                return Replace(path, collection, id, dto);
            }

            SetId(dto, stored is JsonObject document ? GetId(document) ?? ++_lastId : OwnOrNewId(dto, null));
            _data[path] = dto;
            return Json(dto);
        }
    }

    /// <summary>
    /// Removes the document or collection at the path, or the item of the item path. Where the path's parent holds
    /// no collection, the item goes from the collections directly below that parent.
    /// </summary>
    public IResult Delete(string path)
    {
        lock (_lock)
        {
            path = Normalize(path);
            if (_data.Remove(path))
            {
                return Results.NoContent();
            }

            if (!int.TryParse(path[(path.LastIndexOf('/') + 1)..], out var id))
            {
                return Results.NoContent();
            }

            var parent = Parent(path);
            var collections = _data.TryGetValue(parent, out var stored) && stored is JsonArray items
                ? [items]
                : _data.Where(entry => entry.Value is JsonArray && Parent(entry.Key).Equals(parent, StringComparison.OrdinalIgnoreCase))
                    .Select(entry => (JsonArray)entry.Value).ToList();
            var found = collections.Select(collection => (collection, item: Find(collection, id))).Where(hit => hit.item != null).ToList();
            if (found.Count == 0)
            {
                return NotFound(path);
            }

            found.ForEach(hit => hit.collection.Remove(hit.item));
            return Results.NoContent();
        }
    }

    /// <summary>
    /// The items with the ids, from the collection at the path or just above it, else from the one collection that
    /// holds them all; null where there is none.
    /// </summary>
    private List<JsonObject>? FindAll(string path, int[] ids)
    {
        bool HoldsAll(JsonNode? node) => node is JsonArray items && ids.All(id => Find(items, id) != null);

        var collections = new[] { path, Parent(path) }.Select(key => _data.GetValueOrDefault(key)).Where(HoldsAll).Take(1).ToList();
        if (collections.Count == 0)
        {
            collections = _data.Values.Where(HoldsAll).ToList();
        }

        return collections.Count == 1 ? ids.Select(id => Find((JsonArray)collections[0]!, id)!).ToList() : null;
    }

    /// <summary>
    /// One object of the values all items share, with the multi-edit model the program reads: those properties may be
    /// edited; the ones whose values differ are left out, stay as they are and are not validated.
    /// </summary>
    private static JsonObject Merge(List<JsonObject> items, int[] ids)
    {
        var editable = new JsonArray();
        var nonValidated = new JsonArray();
        var merged = new JsonObject
        {
            ["MultiEditModel"] = new JsonObject
            {
                ["Ids"] = new JsonArray(ids.Select(id => (JsonNode)id).ToArray()),
                ["EditableProperties"] = editable,
                ["NonValidatedProperties"] = nonValidated,
            },
        };
        var keys = items.SelectMany(item => item.Select(property => property.Key)).Distinct()
            .Where(key => !key.Equals("id", StringComparison.OrdinalIgnoreCase) && !key.Equals("multiEditModel", StringComparison.OrdinalIgnoreCase));
        foreach (var key in keys)
        {
            // Named as the program's classes name them, also where a caller sent the key in camel case.
            var name = char.ToUpperInvariant(key[0]) + key[1..];
            if (items.All(item => JsonNode.DeepEquals(item[key], items[0][key])))
            {
                merged[key] = items[0][key]?.DeepClone();
                editable.Add(name);
            }
            else
            {
                nonValidated.Add(name);
            }
        }

        return merged;
    }

    private static IResult ApplyMultiEdit(List<JsonObject> items, JsonObject dto, JsonObject model)
    {
        var names = (Property(model, "editableProperties") as JsonArray ?? []).Select(name => name?.GetValue<string>());
        foreach (var key in dto.Select(property => property.Key).Where(key => names.Contains(key, StringComparer.OrdinalIgnoreCase)).ToList())
        {
            items.ForEach(item => item[key] = dto[key]?.DeepClone());
        }

        return Results.NoContent();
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

    /// <summary>
    /// The body's own positive id where the collection (if any) lacks it, else a new one; later new ids stay above it.
    /// </summary>
    private int OwnOrNewId(JsonObject dto, JsonArray? items)
    {
        if (GetId(dto) is > 0 and var id && (items == null || Find(items, id) == null))
        {
            _lastId = Math.Max(_lastId, id);
            return id;
        }

        return ++_lastId;
    }

    private static string? IdKey(JsonObject dto) => Key(dto, "id");

    private static string? Key(JsonObject dto, string name) =>
        dto.Select(property => property.Key).FirstOrDefault(key => key.Equals(name, StringComparison.OrdinalIgnoreCase));

    private static JsonNode? Property(JsonObject dto, string name) => Key(dto, name) is { } key ? dto[key] : null;

    private static int[]? GetIds(JsonObject dto) =>
        Property(dto, "ids") is JsonArray ids && ids.All(id => id is JsonValue value && value.TryGetValue(out int _))
            ? ids.Select(id => id!.GetValue<int>()).ToArray()
            : null;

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
