/*
 * Holds one task as a flat, read-only record: identifiers, planned costs, due date, origin, and
 * who carried it out and signed it off. Id mirrors AufgabeId. The single execution timestamp is
 * also exposed as separate date and time-of-day views, which are left out of JSON. IsVisiert is
 * derived from the sign-off fields.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Interfaces;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiBackend.Dto.Ereignisse.Ereignisliste;

public class EinmaligeAufgabeFromEreignisListDto : BaseDto, IDtoWithFaelligAmNullable, IDtoWithCalculatedAufgabenNummer, IIdDto
{
    /// <summary>
    /// Computed from AufgabeId on every read, so it has no setter and always follows whatever
    /// AufgabeId holds.
    /// </summary>
    public int Id => AufgabeId;

    public int AufgabeId { get; set; }
    public string AufgabeBezeichnung { get; set; }

    public int AnlageKnotenId { get; set; }
    public string AnlageKnotenBezeichnung { get; set; }
    public string AufgabeStatusTypBezeichnung { get; set; } = string.Empty;
    public double InternerAufwandGeplant { get; set; }
    public double MaterialkostenGeplant { get; set; }
    public double ExterneKostenGeplant { get; set; }

    [KindUnspecified]
    public DateTime? FaelligAm { get; set; }

    public string Hilfetext { get; set; }
    public string AusfuehrenDurch { get; set; }

    public string CalculatedAufgabenNummer { get; set; }
    public string CalculatedAksCode { get; set; }

    public string Ort { get; set; }

    public string Dienste { get; set; }

    public string Prozesse { get; set; }

    public string Aufgabenherkunft { get; set; }

    public bool IsFremdarbeit { get; set; }

    [KindUnspecified]
    public DateTime? ErfasstAm { get; set; }

    public string ErfasstVon { get; set; }

    public EJobStatus AufgabeStatusTyp { get; set; }

    [KindUnspecified]
    public DateTime? AusgefuehrtAmDatumZeit { get; set; }
    [KindUnspecified]
    [JsonIgnore]
    public DateTime? AusgefuehrtAm => AusgefuehrtAmDatumZeit?.Date;

    [JsonIgnore]
    public TimeSpan? AusgefuehrtAmZeit => AusgefuehrtAmDatumZeit?.TimeOfDay;
    public string AusgefuehrtDurch { get; set; }
    public string DurchfuehrungsBemerkungen { get; set; }
    public int? AufgabeAusgefuehrtId { get; set; }
    [KindUnspecified]
    public DateTime? VisiertAm { get; set; }
    public string VisiertDurch { get; set; }
    /// <summary>
    /// True only when both parts are present; a name without a date, or a date without a name,
    /// counts as not signed off.
    /// </summary>
    public bool IsVisiert => !string.IsNullOrEmpty(VisiertDurch) && VisiertAm.HasValue;
}
