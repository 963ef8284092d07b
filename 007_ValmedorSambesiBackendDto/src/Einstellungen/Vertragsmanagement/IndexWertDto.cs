/*
 * One dated value of an index, tied to it through IndexId.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;

/// <summary>
/// Ein Wert eines Index zu einem Datum.
/// </summary>
public class IndexWertDto : AddEditBaseDto
{
    private DateTime? _datum;
    private decimal? _wert;

    /// <summary>
    /// Plain auto-property, not routed through SetPropertyAndValidate like Datum and Wert; an unset
    /// IndexId is 0.
    /// </summary>
    public int IndexId { get; set; }

    public DateTime? Datum
    {
        get => _datum;
        set => SetPropertyAndValidate(ref _datum, value);
    }

    public decimal? Wert
    {
        get => _wert;
        set => SetPropertyAndValidate(ref _wert, value);
    }
}
