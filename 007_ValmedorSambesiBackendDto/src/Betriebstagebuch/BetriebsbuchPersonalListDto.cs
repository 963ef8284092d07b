/*
 * Read-only list row for a Personal entry; Id mirrors BetriebsbuchPersonalId and is kept out of
 * JSON, and the times stay null when not given.
 */
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Betriebstagebuch;

public class BetriebsbuchPersonalListDto : BaseDto, IIdDto
{
    [JsonIgnore]
    public int Id => BetriebsbuchPersonalId;

    public int BetriebsbuchPersonalId { get; init; }
    public bool HatTagesverantwortung { get; init; }
    public string? PersonName { get; init; } = null!;
    public string? PersonFunktion { get; init; } = null!;
    public TimeOnly? Dienstbeginn { get; init; }
    public TimeOnly? Dienstende { get; init; }
    public string? Bemerkung { get; init; }
}
