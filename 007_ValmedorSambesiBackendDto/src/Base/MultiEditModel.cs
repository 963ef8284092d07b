/*
 * Holds the ids being edited plus two lists of property names, and yields those names with an
 * optional dotted prefix for nested DTOs.
 */
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto.Base;

/// <summary>
/// Enthält eine Liste von IDs und eine Liste von Property-Namen, welche editiert werden
/// sollen.
/// </summary>
public class MultiEditModel : BaseDto
{
    /// <summary>
    /// Omitted from JSON when null, while both name lists start empty.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ICollection<int>? Ids { get; set; }
    public ICollection<string> EditableProperties { get; set; } = new List<string>();
    public ICollection<string> NonValidatedProperties { get; set; } = new List<string>();

    public IEnumerable<string> GetEditableProperties(string? propertyPrefix = null)
    {
        // A null or empty prefix leaves names unchanged, while prefix "Child" turns "Name" into
        // "Child.Name". The sequence is lazy and reads the list only when enumerated.
        var prefix = string.IsNullOrEmpty(propertyPrefix) ? string.Empty : propertyPrefix + ".";

        foreach (var e in EditableProperties)
        {
            yield return prefix + e;
        }
    }
    
    
    public IEnumerable<string> GetNonValidatedProperties(string? propertyPrefix = null)
    {
        var prefix = string.IsNullOrEmpty(propertyPrefix) ? string.Empty : propertyPrefix + ".";

        foreach (var e in NonValidatedProperties)
        {
            yield return prefix + e;
        }
    }
}
