/*
 * Row for planning lists in the plant tree, with type, status, dates and display texts. TotalCount
 * and HasMoreItems are repeated on every row, carrying count information alongside the data.
 */
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;

public class PlanungenAnlageBaumDto : BindableBaseDto
{
    public int PlanungId { get; set; }
    public EPlanungTyp PlanungTypId { get; set; }
    public EPlanungStatus PlanungStatusId { get; set; }
    public string? Bezeichnung { get; set; }
    [KindUnspecified]
    public DateTime Startdatum { get; set; }
    [KindUnspecified]
    public DateTime Enddatum { get; set; }
    public string? StatusBezeichnung { get; set; }
    public string? TypBezeichnung { get; set; }
    public int AnlageknotenId { get; set; }
    public int TotalCount { get; set; }
    public bool HasMoreItems { get; set; }
}
