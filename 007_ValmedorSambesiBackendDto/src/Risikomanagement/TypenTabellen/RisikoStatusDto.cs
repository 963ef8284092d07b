/*
 * Adds nothing to TypenTabelleDto and only gives that shape its own distinct type.
 */
using Valmedor.SambesiBackend.Domain.Enums.Risikomanagement;

namespace Valmedor.SambesiBackend.Dto.Risikomanagement.TypenTabellen
{
    public class RisikoStatusDto : TypenTabelleDto
    {
    }
}
