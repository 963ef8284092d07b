/*
 * Editable service record: three scalar fields go through SetPropertyAndValidate, while the
 * assigned-user list is a plain collection of IdDto.
 */
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Dienste;

/// <summary>
/// Ein Dienst mit den ihm zugewiesenen Benutzern.
/// </summary>
public class DienstDto : AddEditBaseDto
{
    private string? _bezeichnung;
    private string? _dienstNr;
    private int _sortNr;

    public string? Bezeichnung
    {
        get => _bezeichnung;
        set => SetPropertyAndValidate(ref _bezeichnung, value);
    }

    public string? DienstNr
    {
        get => _dienstNr;
        set => SetPropertyAndValidate(ref _dienstNr, value);
    }

    public int SortNr
    {
        get => _sortNr;
        set => SetPropertyAndValidate(ref _sortNr, value);
    }

    /// <summary>
    /// Starts as an empty List, so a new instance never has it null; its auto setter bypasses
    /// SetPropertyAndValidate.
    /// </summary>
    public ICollection<IdDto> ZugewieseneBenutzer { get; set; } = new List<IdDto>();
}
