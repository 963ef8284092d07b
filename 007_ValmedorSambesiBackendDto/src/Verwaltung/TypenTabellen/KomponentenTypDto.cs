/*
 * Type-table row for component types, adding nothing to TypenTabelleDto.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Verwaltung.TypenTabellen;

public class KomponentenTypDto: TypenTabelleDto
{
}
