/*
 * Editable index definition whose description, short name and start year each pass their backing
 * field by ref to SetPropertyAndValidate.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;

/// <summary>
/// Ein Index für die Indexanpassung von Verträgen.
/// </summary>
public class IndexDto : AddEditBaseDto
{
    private string? _bezeichnung;
    private string? _kurzbezeichnung;
    private int _startjahr;

    public string? Bezeichnung
    {
        get => _bezeichnung;
        set => SetPropertyAndValidate(ref _bezeichnung, value);
    }

    public string? Kurzbezeichnung
    {
        get => _kurzbezeichnung;
        set => SetPropertyAndValidate(ref _kurzbezeichnung, value);
    }

    /// <summary>
    /// Startjahr is a plain int, so an unset value reads 0 rather than null.
    /// </summary>
    public int Startjahr
    {
        get => _startjahr;
        set => SetPropertyAndValidate(ref _startjahr, value);
    }
}
