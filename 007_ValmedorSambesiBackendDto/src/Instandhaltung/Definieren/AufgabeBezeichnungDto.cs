/*
 * Carries a single task Bezeichnung text, empty by default instead of null.
 */
namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren
{
    public class AufgabeBezeichnungDto : BaseDto
    {
        public string Bezeichnung { get; set; } = string.Empty;
    }
}
