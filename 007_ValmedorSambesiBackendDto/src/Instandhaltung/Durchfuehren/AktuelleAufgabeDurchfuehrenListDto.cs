/*
 * Carries one row of a task list: ids and labels of a task and its node, computed number and code
 * strings, start and due dates for the task and its checklist, flags for documents, measurements
 * and spare parts, and checklist type data. Most members are init-only and fixed when the row is
 * built. The [NotMapped] labels and the last few fields have setters, so they can be filled in
 * after the row is created.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;

[SharedDto]
public class AktuelleAufgabeDurchfuehrenListDto : ListBaseDto
{
    public int? AufgabeAusgefuehrtId { get; init; }
    public int AufgabeId { get; init; }
    public string? AufgabeBezeichnung { get; init; }
    public int AnlageKnotenId { get; init; }
    public string? AnlageKnotenBezeichnung { get; init; }
    public string? CalculatedKnotenAksCode { get; init; }
    public string? CalculatedAufgabeNummer { get; init; }
    /// <summary>
    /// NotMapped keeps this out of Entity Framework mapping, so it stays null until code sets it
    /// after loading.
    /// </summary>
    [NotMapped]
    public string? AufgabeNummerBezeichnung { get; set; }

    [KindUnspecified]
    public DateTime? BeginntAm { get; init; }
    [KindUnspecified]
    public DateTime? FaelligAm { get; init; }
    [KindUnspecified]
    public DateTime? ChecklisteBeginntAm { get; init; }
    [KindUnspecified]
    public DateTime? ChecklisteFaelligAm { get; init; }
    public bool IsFaellig { get; init; }
    public EAufgabeStrategieTyp AufgabeStrategieTypId { get; init; }
    [NotMapped]
    public string? AufgabeStrategieTypBezeichnung { get; set; }
    public string? SortAufgabeNummer { get; init; }
    public bool HatDokumente { get; init; }
    public bool HatMesswerte { get; init; }
    public bool HatErsatzteile { get; init; }
    public int? ChecklisteId { get; init; }
    public EChecklistenTyp? ChecklistenTypId { get; init; }
    [NotMapped]
    public string? ChecklistenTypBezeichnung { get; set; }
    public int? ChecklistenTypSortNr { get; init; }
    [NotMapped]
    public string? GruppenBezeichnung { get; set; }
    public string? Ort { get; set; }
    [KindUnspecified]
    public DateTime? LetzteAusfuehrung { get; set; }
}
