/*
 * Editable contact kind with one description, written through the inherited SetPropertyAndValidate
 * by passing the backing field by ref.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen;

/// <summary>
/// Eine Kontaktart (Kontakttyp).
/// </summary>
public class KontaktArtDto : AddEditBaseDto
{
    private string? _bezeichnung;

    public string? Bezeichnung
    {
        get => _bezeichnung;
        set => SetPropertyAndValidate(ref _bezeichnung, value);
    }
}
