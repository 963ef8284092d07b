/*
 * An id-and-name entry from IdBezeichnungDto extended by a start date for filtering plannings.
 */
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung;

public class PlanungsfilterDto : IdBezeichnungDto
{
    [KindUnspecified]
    public DateTime Startdatum { get; set; }
}
