/*
 * Extends bindable DTOs with an optional MultiEditModel that limits which properties can be edited
 * and validated when several records are edited together. Without a model, every property counts
 * as editable and every error is kept. With a model, only the listed editable properties are
 * enabled, and errors for the listed non-validated properties are dropped. The public
 * Get...Properties methods gather the model's names and append those of child DTOs, prefixed with
 * the child's property name and a dot.
 */
using System.Text.Json.Serialization;

namespace Valmedor.SambesiBackend.Dto;

public abstract class MultiEditBaseDto : BindableBaseDto, IMultiEditDto
{
    /// <summary>
    /// Omitted from JSON when null, so single-record payloads carry no multi-edit data.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public MultiEditModel? MultiEditModel { get; set; }

    /// <summary>
    /// Gibt immer das MultiEditModel zurück, erzeugt es aber ggf. vorher.
    /// </summary>
    public MultiEditModel EnsureMultiEdit() => MultiEditModel ??= new();

    public bool IsEditEnabled(string property) => MultiEditModel == null || MultiEditModel.EditableProperties.Contains(property);

    protected override bool CanAddValidationErrorsForProperty(string propertyName)
        => base.CanAddValidationErrorsForProperty(propertyName) && (MultiEditModel == null || !MultiEditModel.NonValidatedProperties.Contains(propertyName));

    /// <summary>
    /// Liefert die Child-Dtos, deren MultiEdit-Properties mit dem Property-Namen als Präfix ergänzt werden.
    /// </summary>
    /// <returns>Liste von property-MultiEditDto-Tupeln, die hier ergänzt werden sollen.</returns>
    protected virtual IEnumerable<(string, MultiEditBaseDto)> GetMultiEditChildDtos()
        => Enumerable.Empty<(string, MultiEditBaseDto)>();

    public IEnumerable<string> GetEditableProperties()
    {
        List<string> ret = GetEditableProperties(null).ToList();

        // A child returned as ("Kontakt", dto) whose model lists "Plz" adds "Kontakt.Plz". Each
        // child contributes only its own model's names; its own children are not expanded.
        foreach ((string property, MultiEditBaseDto dto) in GetMultiEditChildDtos())
        {
            ret.AddRange(dto.GetEditableProperties(property));
        }

        return ret;
    }

    public IEnumerable<string> GetNonValidatedProperties()
    {
        List<string> ret = GetNonValidatedProperties(null).ToList();

        foreach ((string property, MultiEditBaseDto dto) in GetMultiEditChildDtos())
        {
            ret.AddRange(dto.GetNonValidatedProperties(property));
        }

        return ret;
    }

    private IEnumerable<string> GetEditableProperties(string? property)
        => MultiEditModel != null
            ? MultiEditModel.GetEditableProperties(property)
            : Enumerable.Empty<string>();

    private IEnumerable<string> GetNonValidatedProperties(string? property)
        => MultiEditModel != null
            ? MultiEditModel.GetNonValidatedProperties(property)
            : Enumerable.Empty<string>();
}
