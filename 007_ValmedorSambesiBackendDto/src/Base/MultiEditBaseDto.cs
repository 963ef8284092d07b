/*
 * Extends the bindable base for editing several records at once through an optional
 * MultiEditModel. With no model attached, every property is editable and validated. Once
 * EnsureMultiEdit creates a model, only the properties it lists are editable, and those in its
 * non-validated list get no recorded errors. The two Get methods merge this DTO's names with those
 * of child DTOs from GetMultiEditChildDtos, each prefixed with the child's property name.
 */
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Base;

public abstract class MultiEditBaseDto : BindableBaseDto, IMultiEditDto
{
    /// <summary>
    /// Left out of serialized JSON while null.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public MultiEditModel? MultiEditModel { get; set; }

    public MultiEditModel EnsureMultiEdit()
    {
        // Creates the model on first use and returns the same instance afterwards.
        MultiEditModel ??= new MultiEditModel();

        return MultiEditModel;
    }

    public bool IsEditEnabled(string property) =>
        MultiEditModel == null || MultiEditModel.EditableProperties.Contains(property);

    protected override bool CanAddValidationErrorsForProperty(string propertyName)
    {
        return base.CanAddValidationErrorsForProperty(propertyName) && (
            MultiEditModel == null || !MultiEditModel.NonValidatedProperties.Contains(propertyName));
    }

    /// <summary>
    /// Gibt eine Liste der im MultiEditModel editierbaren Properties zurück, inkl Properties von
    /// verschachtelten MultiEditDtos.
    /// </summary>
    public IEnumerable<string> GetEditableProperties()
    {
        var editableProperties = GetEditableProperties(null).ToList();

        // Only one level is gathered. Each child adds its own model's names, such as "Child.Name",
        // but not those of its own children.
        foreach (var (property, childDto) in GetMultiEditChildDtos())
        {
            editableProperties.AddRange(childDto.GetEditableProperties(property));
        }

        return editableProperties;
    }
    
    public IEnumerable<string> GetNonValidatedProperties()
    {
        var nonValidatedProperties = GetNonValidatedProperties(null).ToList();

        foreach (var (property, childDto) in GetMultiEditChildDtos())
        {
            nonValidatedProperties.AddRange(childDto.GetNonValidatedProperties(property));
        }

        return nonValidatedProperties;
    }
    
    private IEnumerable<string> GetEditableProperties(string? property) =>
        MultiEditModel?.GetEditableProperties(property) ?? [];

    private IEnumerable<string> GetNonValidatedProperties(string? property) =>
        MultiEditModel?.GetNonValidatedProperties(property) ?? [];

    /// <summary>
    /// Subclasses return their nested MultiEditBaseDto properties with the names used as prefixes;
    /// the default returns none.
    /// </summary>
    protected virtual IEnumerable<(string Property, MultiEditBaseDto ChildDto)> GetMultiEditChildDtos() => [];
}
