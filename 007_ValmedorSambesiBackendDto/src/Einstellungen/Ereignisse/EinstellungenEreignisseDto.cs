/*
 * Holds the single switch for Ereignisgruppen and, separately, a list row for one Ereignisgruppe.
 */
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Ereignisse;

public class EinstellungenEreignisseDto : BindableBaseDto
{
    private bool _isEreignisgruppenEnabled;
    
    public bool IsEreignisgruppenEnabled
    {
        get => _isEreignisgruppenEnabled;
        set => SetProperty(ref _isEreignisgruppenEnabled, value);
    }
}

public class EreignisgruppeListDto : BaseDto, IIdDto
{
    public int Id { get; set; }

    /// <summary>
    /// Nullable, so a group may have no position in the order.
    /// </summary>
    public int? Reihenfolge { get; set; }

    public string? Bezeichnung { get; set; }
}
