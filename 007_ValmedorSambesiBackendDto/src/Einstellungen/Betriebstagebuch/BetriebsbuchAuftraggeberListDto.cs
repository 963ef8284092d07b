/*
 * Read-only list row for an Auftraggeber with its name and the count of linked Fahrten.
 */
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;

public class BetriebsbuchAuftraggeberListDto : BaseDto, IIdDto
{
    public int Auftraggeber_ID { get; init; }
    
    /// <summary>
    /// Hidden from JSON, so the key is serialized only once, as Auftraggeber_ID.
    /// </summary>
    [JsonIgnore] public int Id => Auftraggeber_ID;

    public string? Bezeichnung { get; init; }

    public int VerknuepfteFahrten { get; init; }
}
