/*
 * Adds no members of its own, so all data and behavior come from TypenTabelleDto.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;

public class ErsatzteilTypDto : TypenTabelleDto
{
}
