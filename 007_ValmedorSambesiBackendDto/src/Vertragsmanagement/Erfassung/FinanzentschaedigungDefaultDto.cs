/*
 * Extends the Entschaedigung defaults with a FinanzentschaedigungDto that starts as a new
 * instance.
 */
namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung
{
    public class FinanzentschaedigungDefaultDto : EntschaedigungDefaultDto
    {
        public virtual FinanzentschaedigungDto Finanzentschaedigung { get; set; } = new FinanzentschaedigungDto();
    }
}
