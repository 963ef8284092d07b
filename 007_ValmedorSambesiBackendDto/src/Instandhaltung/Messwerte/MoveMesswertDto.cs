/*
 * Requests that selected measurement values be moved to another node.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;

public class MoveMesswertDto : BaseDto
{
    /// <summary>
    /// A null list and an empty list both fail validation, with the same localized message.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.KeineMesswerteAusgewaehlt), ErrorMessageResourceType = typeof(LokalisierungDto))]
    [MinLength(1, ErrorMessageResourceName = nameof(LokalisierungDto.KeineMesswerteAusgewaehlt), ErrorMessageResourceType = typeof(LokalisierungDto))]
    public List<int> MesswertIds { get; init; } = new();
    /// <summary>
    /// Range 1 to int.MaxValue rejects the default 0, so an unset target node fails validation.
    /// </summary>
    [Required]
    [Range(1, int.MaxValue)]
    public int ZielKnotenId { get; init; }
}
