/*
 * Describes a multi-edit operation: the target Ids, the properties that may be edited, and the
 * properties excluded from validation. The two getters yield those names lazily, optionally with a
 * prefix.
 */
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto;

public class MultiEditModel : BaseDto
{
    /// <summary>
    /// Omitted from JSON when null.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ICollection<int>? Ids { get; set; }

    public ICollection<string> EditableProperties { get; set; } = new List<string>();

    public ICollection<string> NonValidatedProperties { get; set; } = new List<string>();

    public IEnumerable<string> GetEditableProperties(string? propertyPrefix = null)
    {
        // A null or empty prefix leaves names unchanged; the prefix "Kontakt" turns "Plz" into
        // "Kontakt.Plz".
        string prefix = string.IsNullOrEmpty(propertyPrefix)
            ? string.Empty
            : propertyPrefix + ".";

        foreach (string x in EditableProperties)
        {
            yield return prefix + x;
        }
    }

    public IEnumerable<string> GetNonValidatedProperties(string? propertyPrefix = null)
    {
        string prefix = string.IsNullOrEmpty(propertyPrefix)
            ? string.Empty
            : propertyPrefix + ".";

        foreach (string x in NonValidatedProperties)
        {
            yield return prefix + x;
        }
    }
}
