/*
 * Derives a type-table DTO from TypenTabelleDto without adding any members.
 */
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiBackend.Dto.Instandhaltung.TypenTabellen;

public class MesswertTypDto : TypenTabelleDto
{
}
