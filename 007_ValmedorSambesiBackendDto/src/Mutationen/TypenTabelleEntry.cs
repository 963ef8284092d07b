/*
 * Declares a type-table entry that inherits everything from TypenTabelleDto.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Mutationen;

public class TypenTabelleEntry : TypenTabelleDto
{
}
