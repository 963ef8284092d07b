/*
 * Editable task process holding one description whose setter passes its backing field by ref to
 * the inherited SetPropertyAndValidate.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Aufgabenprozesse;

/// <summary>
/// Ein Aufgabenprozess.
/// </summary>
public class AufgabeProzessDto : AddEditBaseDto
{
    private string? _bezeichnung;

    public string? Bezeichnung
    {
        get => _bezeichnung;
        set => SetPropertyAndValidate(ref _bezeichnung, value);
    }
}
