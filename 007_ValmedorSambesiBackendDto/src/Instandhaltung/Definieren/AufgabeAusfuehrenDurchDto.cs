/*
 * Carries a single AusfuehrenDurch text for a task, empty by default instead of null.
 */
namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren
{
    public class AufgabeAusfuehrenDurchDto : BaseDto
    {
        public string AusfuehrenDurch { get; set; } = string.Empty;
    }
}
