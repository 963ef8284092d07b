/*
 * Extends the Entschaedigung defaults with a SachArbeitsentschaedigungDto that starts as a new
 * instance.
 */
using Valmedor.SambesiBackend.Dto.Lokalisierung;

namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung
{
    public class SachArbeitsentschaedigungDefaultDto : EntschaedigungDefaultDto
    {
        public virtual SachArbeitsentschaedigungDto SachArbeitsentschaedigung { get; set; } = new SachArbeitsentschaedigungDto();
    }
}
