using System.ComponentModel.DataAnnotations;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;

/// <summary>
/// Moves the selected tasks under one target node.
/// </summary>
public class MoveAufgabeDto : BaseDto
{
    /// <summary>
    /// Ziell knoten der selektierten Knoten
    /// </summary>
    [Required]
    [Range(1, int.MaxValue)]  // < 1 = ungültige Id
    public int ZielKnotenId { get; init; }

    /// <summary>
    /// Movede Aufgaben Id der selektierten Aufgaben
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(LokalisierungDto.KeineAufgabenAusgewaehlt),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    [MinLength(1,
        ErrorMessageResourceName = nameof(LokalisierungDto.KeineAufgabenAusgewaehlt),
        ErrorMessageResourceType = typeof(LokalisierungDto))]
    public List<int> AufgabeIds { get; init; } = [];
}
