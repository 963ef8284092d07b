/*
 * List row pairing an Anlage with whether its operating log is active; all three stored members
 * are required in every object initializer.
 */
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;

namespace Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;

public class KonfigurationBetriebsbuchListDto : BaseDto, IIdDto, IDtoWithIsAktivProperty
{
    public required int Id { get; init; }
    
    public required bool IsBetriebsbuchAktiv { get; init; }

    public required AnlageListAnzeigeDto Anlage { get; init; }

    /// <summary>
    /// Left out of JSON; mirrors IsBetriebsbuchAktiv.
    /// </summary>
    [JsonIgnore] public bool IsAktiv => IsBetriebsbuchAktiv;
}
