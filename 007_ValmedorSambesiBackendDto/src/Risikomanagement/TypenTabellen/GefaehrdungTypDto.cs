/*
 * Declares no members of its own and takes everything from TypenTabelleDto.
 */
using Valmedor.SambesiBackend.Domain.Enums.Risikomanagement;

namespace Valmedor.SambesiBackend.Dto.Risikomanagement.TypenTabellen
{
    public class GefaehrdungTypDto : TypenTabelleDto
    {
    }
}
