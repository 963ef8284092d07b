using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;

/// <summary>
/// Datenübertragungsobjekt für Benutzerdefinierte Zusatzfelder im Fahrtenlogeintrag.
/// </summary>
public class ZusatzfeldFahrtenlogeintragDto : BindableBaseDto
{
    /// <summary>
    /// Id Des Zusatzfeldes
    /// </summary>
    public int FieldId { get; set; }

    /// <summary>
    /// Same pattern as the Betriebsbuch extra field: Bezeichnung and IsAktiv go through
    /// SetProperty, FieldId does not.
    /// </summary>
    private string? _bezeichnung;
    /// <summary>
    /// Bezeichnung des benutzerdefinierten Zusatzfelds im Fahrtenlogeintrag.
    /// </summary>
    public string? Bezeichnung
    {
        get => _bezeichnung;
        set => SetProperty(ref _bezeichnung, value);
    }

    /// <summary>
    /// Backing field for the active flag, set through SetProperty like Bezeichnung.
    /// </summary>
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
