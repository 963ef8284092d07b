/*
 * Supplies starting values for entering an Entschaedigung: a contract conclusion date, a Mandant
 * and the Vertragspartner, with both contact members starting as empty instances instead of null.
 */
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;

namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung
{
    public class EntschaedigungDefaultDto : BaseDto
    {
        [KindUnspecified]
        public virtual DateTime VertragsabschlussDatum { get; set; }
        public virtual KontaktMinAnzeigeDto Mandant { get; set; } = new KontaktMinAnzeigeDto();
        public virtual IEnumerable<KontaktMinAnzeigeDto> Vertragspartner { get; set; } = new List<KontaktMinAnzeigeDto>();
    }
}
