/*
 * Carries one RisikoZustaendigkeit string value, which starts empty rather than null.
 */
namespace Valmedor.SambesiBackend.Dto.Risikomanagement
{
    public class RisikoZustaendigkeitDto : BaseDto
    {
        public string RisikoZustaendigkeit { get; set; } = string.Empty;
    }
}
