using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;

/// <summary>
/// Datenübertragungsobjekt für Benutzerdefinierte Zusatzfelder im Betriebstagebucheintrag.
/// </summary>
public class ZusatzfeldBetriebsbucheintragDto : BindableBaseDto
{
    /// <summary>
    /// Id Des Zusatzfeldes
    /// </summary>
    public int FieldId { get; set; }

    /// <summary>
    /// Setters go through SetProperty from BindableBaseDto; FieldId is a plain auto-property and
    /// raises no change.
    /// </summary>
    private string? _bezeichnung;
    /// <summary>
    /// Bezeichnung des benutzerdefinierten Zusatzfelds im Tagebucheintrag.
    /// </summary>
    public string? Bezeichnung
    {
        get => _bezeichnung;
        set => SetProperty(ref _bezeichnung, value);
    }

    /// <summary>
    /// Backing field for the autocomplete flag, which only this entry type has; the Fahrtenlog
    /// extra field has no such flag.
    /// </summary>
    private bool _hasAutocomplete;
    /// <summary>
    /// Ob das Feld Autocomplet-fähig ist
    /// </summary>
    public bool HasAutocomplete
    {
        get => _hasAutocomplete;
        set => SetProperty(ref _hasAutocomplete, value);
    }

    private bool _isAktiv;
    /// <summary>
    /// Ist das benutzerdefinierte Zusatzfeld aktiv?
    /// </summary>
    public bool IsAktiv
    {
        get => _isAktiv;
        set => SetProperty(ref _isAktiv, value);
    }
}
