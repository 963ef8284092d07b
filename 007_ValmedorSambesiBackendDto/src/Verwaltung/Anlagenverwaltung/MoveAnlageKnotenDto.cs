/*
 * Target node for moving a node.
 */
using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;

public class MoveAnlageKnotenDto : BaseDto
{
    /// <summary>
    /// Range rejects 0, the value left when the id is omitted.
    /// </summary>
    [Required]
    [Range(minimum: 1, maximum: int.MaxValue)]
    public int ZielAnlageknotenId { get; init; }
}
