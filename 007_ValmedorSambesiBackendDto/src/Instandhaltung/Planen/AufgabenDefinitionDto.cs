/*
 * Describes one planned maintenance task as sent to callers, with tree-position labels, interval,
 * origin, due date and flags for before or after operation. It provides the
 * CalculatedAufgabenNummer and nullable FaelligAm members that its two interfaces name, so shared
 * code can handle it together with other DTOs implementing them.
 */
namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;

public class AufgabenDefinitionDto : BaseDto, IDtoWithCalculatedAufgabenNummer, IDtoWithFaelligAmNullable
{
    public string? Level2NummerBezeichnung { get; set; }

    public string? Level3NummerBezeichnung { get; set; }

    public string? Komponente { get; set; }

    public int AnlageKnotenId { get; set; }

    public string? CalculatedAufgabenNummer { get; set; }

    public string? Aufgabe { get; set; }

    public string? Hilfetext { get; set; }

    public int? AufgabeNummer { get; set; }

    public int JobId { get; set; }

    public string? IntervallBezeichnung { get; set; }

    public int? IntervallTypId { get; set; }

    public string AufgabenHerkunft { get; set; }

    /// <summary>
    /// Nullable here, unlike in the checklist DTOs, so a task without a due date stays null instead
    /// of defaulting to DateTime.MinValue.
    /// </summary>
    [KindUnspecified]
    public DateTime? FaelligAm { get; set; }

    public int? InitRevision { get; set; }

    [KindUnspecified]
    public DateTime? LetzteAusfuehrung { get; set; }

    public bool VorBetrieb { get; set; }

    /// <summary>
    /// TP_003700_V.DispNB für die ausführende Dienststelle
    /// </summary>
    public string AusfuehrenDurch { get; set; }
    public string? Ort { get; set; }
    public string? Dienste { get; set; }
    public string? Prozesse { get; set; }
    public bool NachBetrieb { get; set; }
    public bool Fremdarbeit { get; set; }
    public string? AksCode { get; set; }
}
