/*
 * Bindable choice of the target node when copying a node.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;

public class CopyAnlageKnotenDto : BindableBaseDto
{
    private int _zielAnlageKnotenId;

    /// <summary>
    /// Accepts 1 to int.MaxValue, so the default 0 fails until a target is set.
    /// </summary>
    [Range(minimum: 1, maximum: int.MaxValue)]
    public int ZielAnlageKnotenId
    {
        get => _zielAnlageKnotenId;
        set => SetProperty(ref _zielAnlageKnotenId, value);
    }
}
