/*
 * Editable property of a node, holding a label, a value, a sort position and a hidden flag, with
 * changes routed through the base setters.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;

/// <inheritdoc cref="AddEditBaseDto" />
/// <summary>
///  Wofür:
///    DTO für eine AnlagenKnotenEigenschaft im Bereich Anlagenverwaltung.
///  Umfang:
///    Enthält alle Felder für eine Anlagenkomponenten-Eigenschaft.
///
/// work items: 1022301
/// </summary>
public class AnlageKnotenEigenschaftDto : AddEditBaseDto
{
    private string _bezeichnung = string.Empty;
    private string _wert = string.Empty;
    private int _reihenfolge;
    private bool _versteckt;

    public string Bezeichnung
    {
        get => _bezeichnung;
        set => SetProperty(ref _bezeichnung, value);
    }

    public string Wert
    {
        get => _wert;
        set => SetProperty(ref _wert, value);
    }

    /// <summary>
    /// This is the only property that validates on set, and positions outside 0 to 9999 are
    /// reported with a localized message.
    /// </summary>
    [Range(minimum: 0, maximum: 9999, ErrorMessageResourceName = nameof(LokalisierungDto.LabelReihenfolgeNotInRange), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public int Reihenfolge
    {
        get => _reihenfolge;
        set => SetPropertyAndValidate(ref _reihenfolge, value);
    }

    /// <summary>
    /// Double view of Reihenfolge, hidden from JSON. Writes go through the int setter, so 3.9 is
    /// truncated to 3 and then range-checked.
    /// </summary>
    [JsonIgnore]
    public double ReihenfolgeDouble
    {
        get => Reihenfolge;
        set => Reihenfolge = (int)value;
    }

    public bool Versteckt
    {
        get => _versteckt;
        set => SetProperty(ref _versteckt, value);
    }

    /// <summary>
    /// Checks Reihenfolge alone, the one annotated property in this class.
    /// </summary>
    public override void ValidateAll()
    {
        Validate(Reihenfolge, nameof(Reihenfolge));
    }
}
