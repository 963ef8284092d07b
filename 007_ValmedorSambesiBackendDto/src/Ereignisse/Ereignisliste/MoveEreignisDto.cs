/*
 * Names the node an event is to be moved to. The id must lie between 1 and int.MaxValue.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Ereignisse.Ereignisliste;

public class MoveEreignisDto : BaseDto
{
    /// <summary>
    /// Required never fails on a non-nullable int, so the Range check is what rejects the default 0
    /// when the field is missing.
    /// </summary>
    [Required]
    [Range(1, int.MaxValue)]
    public int ZielAnlageknotenId { get; init; }
}
