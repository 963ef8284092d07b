/*
 * Has an empty body, so all of its data comes from TypenTabelleDto.
 */
using Valmedor.SambesiBackend.Domain.Enums.Risikomanagement;

namespace Valmedor.SambesiBackend.Dto.Risikomanagement.TypenTabellen
{
    public class SchadenausmassTypDto : TypenTabelleDto
    {
    }
}
