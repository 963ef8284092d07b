/*
 * Lightweight record with only a planning's base fields and name.
 */
namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Planen;

public class PlanungBezeichnungDto : BaseDto
{
    public string Bezeichnung { get; set; } = string.Empty;
}
