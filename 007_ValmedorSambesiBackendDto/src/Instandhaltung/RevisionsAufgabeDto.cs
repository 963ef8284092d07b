/*
 * Task row for revision planning, combining the task's tree labels, origin, executing unit,
 * interval and last and next revision with the Faellig and Geplant flags. It implements
 * IDtoWithCalculatedAufgabenNummer like AufgabenDefinitionDto but, unlike it, keeps
 * AufgabenHerkunft and AusfuehrenDurch nullable and carries no due date.
 */
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung;

public class RevisionsAufgabeDto : BaseDto, IDtoWithCalculatedAufgabenNummer
{
    public bool Faellig { get; set; }

    public bool Geplant { get; set; }

    public string? Level2NummerBezeichnung { get; set; }

    public string? Level3NummerBezeichnung { get; set; }

    public string? Komponente { get; set; }

    public int AnlageKnotenId { get; set; }

    public string? CalculatedAufgabenNummer { get; set; }

    public string? Aufgabe { get; set; }

    public string? Hilfetext { get; set; }

    public int? AufgabeNummer { get; set; }

    public int JobId { get; set; }

    public string? AufgabenHerkunft { get; set; }

    public string? AusfuehrenDurch { get; set; }

    public int? InitRevision { get; set; }

    /// <summary>
    /// Non-nullable, so an unset interval type holds the enum's zero value rather than null, unlike
    /// IntervallTypId in AufgabenDefinitionDto.
    /// </summary>
    public EEntityIntervallTyp IntervallTypId { get; set; }

    public int IntervallZahl { get; set; }

    public string? IntervallBezeichnung { get; set; }

    /// <summary>
    /// 1000 = Z1000
    /// </summary>
    public int? LetzteRevision { get; set; }

    /// <summary>
    /// 1000 = Z1000
    /// </summary>
    public int? NaechsteRevision { get; set; }
    [KindUnspecified]
    public DateTime? LetzteAusfuehrung { get; set; }
    public string? Ort { get; set; }
    public string? Dienste { get; set; }
    public string? Prozesse { get; set; }
    public bool Fremdarbeit { get; set; }
    public string? AksCode { get; set; }
}
