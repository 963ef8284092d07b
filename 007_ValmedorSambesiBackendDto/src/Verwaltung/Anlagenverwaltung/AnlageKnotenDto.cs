/*
 * Holds the editable fields of a plant node for an add or edit form. Parent id, designation and
 * node type are set through SetPropertyAndValidate and carry DataAnnotations rules whose messages
 * are looked up by name in LokalisierungDto. The four optional fields use plain SetProperty and
 * carry no rules.
 */
using Valmedor.SambesiBackend.Domain.Enums;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Lokalisierung;
using System.ComponentModel.DataAnnotations;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;

public class AnlageKnotenDto : AddEditBaseDto
{
    private int _parentId; 
    /// <summary>
    /// The range starts at 1, so the default 0 or any negative id fails. A new instance fails this
    /// rule until a parent is assigned.
    /// </summary>
    [Range(1, int.MaxValue, ErrorMessageResourceName = nameof(LokalisierungDto.ParentIdErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public int ParentId
    {
        get => _parentId;
        set => SetPropertyAndValidate(ref _parentId, value);
    }

    private string _bezeichnung = string.Empty;
    /// <summary>
    /// Required rejects null, empty and whitespace-only text by default, so the initial empty
    /// string fails until a designation is set.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.BezeichnungErforderlich), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public string Bezeichnung
    {
        get => _bezeichnung;
        set => SetPropertyAndValidate(ref _bezeichnung, value);
    }

    private EAnlagenKnotenTyp _anlageKnotenTypId;
    /// <summary>
    /// Only the three listed node types are passed as allowed values. The first argument names the
    /// localized message.
    /// </summary>
    [ValidEnum(nameof(LokalisierungDto.NurAnlageteilKomponentengruppeKomponenteErlaubt), EAnlagenKnotenTyp.Anlagenteil, EAnlagenKnotenTyp.Komponentengruppe, EAnlagenKnotenTyp.Komponente)]
    public EAnlagenKnotenTyp AnlageKnotenTypId
    {
        get => _anlageKnotenTypId;
        set => SetPropertyAndValidate(ref _anlageKnotenTypId, value);
    }

    private int? _knotenNummer;
    public int? KnotenNummer
    {
        get => _knotenNummer;
        set => SetProperty(ref _knotenNummer, value);
    }

    private string? _aksCode;
    public string? AksCode
    {
        get => _aksCode;
        set => SetProperty(ref _aksCode, value);
    }

    private string? _notiz;
    public string? Notiz
    {
        get => _notiz;
        set => SetProperty(ref _notiz, value);
    }

    private string? _mutationsbemerkung;
    public string? Mutationsbemerkung
    {
        get => _mutationsbemerkung;
        set => SetProperty(ref _mutationsbemerkung, value);
    }
}
