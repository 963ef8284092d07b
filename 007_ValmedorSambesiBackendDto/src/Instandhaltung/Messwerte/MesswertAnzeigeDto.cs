/*
 * Display pair of a measurement point's name and unit; both start as empty strings.
 */
namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte
{
    public class MesswertAnzeigeDto : BaseDto
    {
        public string MesswertBezeichnung { get; set; } = string.Empty;
        public string Einheit { get; set; } = string.Empty;
    }
}
