/*
 * Bindable choice of the target node when copying a property.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;

public class CopyEigenschaftDto : BindableBaseDto
{
    private int _zielAnlageKnotenId;

    /// <summary>
    /// Rejects 0 and negatives, and is virtual so a subclass can override the accessors.
    /// </summary>
    [Range(minimum: 1, maximum: int.MaxValue)]
    public virtual int ZielAnlageKnotenId
    {
        get => _zielAnlageKnotenId;
        set => SetProperty(ref _zielAnlageKnotenId, value);
    }
}
