using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Dienste;

/// <summary>
/// Ein Dienst als Auswahl im Filter.
/// </summary>
public class DienstfilterDto : BaseDto, IIdDto
{
    public int Id { get; set; }

    public string? Bezeichnung { get; set; }
}
