/*
 * Minimal id and name pair of a measurement point; it satisfies IIdDto through Id, and Bezeichnung
 * starts empty.
 */
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte
{
    public class MesswertMinAnzeigeDto : BaseDto, IIdDto
    {
        public string Bezeichnung { get; set; } = string.Empty;
        public int Id { get; set; }
    }
}
