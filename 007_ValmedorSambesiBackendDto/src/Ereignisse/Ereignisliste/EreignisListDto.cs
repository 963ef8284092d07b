/*
 * Describes one row of an event list: event and plant identifiers, display names, type and status
 * as enums with optional text labels, a documents flag, free-text details, audit fields and the
 * outage window. Id mirrors EreignisId. The event time is also offered as separate date and
 * time-of-day views. Those views and Id are left out of JSON, and time zones travel as separate
 * strings beside the timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Domain.Enums.Ereignisse;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;

namespace Valmedor.SambesiBackend.Dto.Ereignisse.Ereignisliste;

public class EreignisListDto: ListBaseDto, IIdDto
{
    /// <summary>
    /// Excluded from JSON, so the payload carries the value only once, as EreignisId, while IIdDto
    /// consumers still read it here.
    /// </summary>
    [JsonIgnore]
    public int Id => EreignisId;
    public int EreignisId { get; set; }

    public int AnlageId { get; set; }

    public string? AnlageBezeichnung { get; set; }

    public int AnlageKnotenId { get; set; }
    public string? CalculatedKnotenNummer { get; set; }
    public string? CalculatedAksCode { get; set; }
    public string AnlageKnotenBezeichnung { get; set; }

    public EEreignisTyp EreignisTypId { get; set; }

    /// <summary>
    /// NotMapped keeps this out of the database mapping, so it stays null unless it is filled in
    /// after loading; the same holds for EreignisStatusBezeichnung.
    /// </summary>
    [NotMapped]
    public string? EreignisTypBezeichnung { get; set; }

    public EEreignisStatus EreignisStatusId { get; set; }

    [NotMapped]
    public string? EreignisStatusBezeichnung { get; set; }

    public bool HatDokumente { get; set; }

    public string? EreignisGruppeBezeichnung { get; set; }

    [KindUnspecified]
    public DateTime? Zeitpunkt { get; set; }

    [JsonIgnore]
    [KindUnspecified]
    public DateTime? ZeitpunktDate => Zeitpunkt?.Date;

    [JsonIgnore]
    public TimeSpan? ZeitpunktZeit => Zeitpunkt?.TimeOfDay;

    /// <summary>
    /// The zone is kept as a plain string beside Zeitpunkt; none of the Zeitpunkt properties apply
    /// it.
    /// </summary>
    public string? ZeitpunktZeitzone { get; set; }

    public string Hergang { get; set; }

    public string Ursache { get; set; }

    public string GetroffeneMassnahmen { get; set; }

    public string Zusatz { get; set; }

    public string InterneZustaendigkeit { get; set; }

    public string Kontaktperson { get; set; }

    public string KontaktpersonTelefon { get; set; }

    [KindUnspecified]
    public DateTime? ErfasstAm { get; set; }

    public string ErfasstVon { get; set; }

    [KindUnspecified]
    public DateTime? GeaendertAm { get; set; }

    public string GeaendertVon { get; set; }

    public string FehlerCode { get; set; }

    public string EreignisOrt { get; set; }

    public bool EreignisEintrittWaehrendBetrieb { get; set; }

    [KindUnspecified]
    public DateTime? BetriebsunterbruchVon { get; set; }

    public string? BetriebsunterbruchVonZeitzone { get; set; }

    [KindUnspecified]
    public DateTime? BetriebsunterbruchBis { get; set; }
    public string? BetriebsunterbruchBisZeitzone { get; set; }
}
