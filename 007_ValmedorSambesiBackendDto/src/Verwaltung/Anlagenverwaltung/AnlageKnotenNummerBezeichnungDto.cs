/*
 * Adds to BaseDto one overridable NummerBezeichnung string that starts empty rather than null.
 */
namespace Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;

public class AnlageKnotenNummerBezeichnungDto : BaseDto
{
    public virtual string NummerBezeichnung { get; set; } = string.Empty;
}
