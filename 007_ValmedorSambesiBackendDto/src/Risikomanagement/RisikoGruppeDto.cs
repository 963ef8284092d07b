/*
 * Carries one RisikoGruppe string value, which starts empty rather than null.
 */
namespace Valmedor.SambesiBackend.Dto.Risikomanagement
{
    public class RisikoGruppeDto : BaseDto
    {
        public string RisikoGruppe { get; set; } = string.Empty;
    }
}
