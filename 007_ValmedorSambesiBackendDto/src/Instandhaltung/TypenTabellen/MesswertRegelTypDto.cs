/*
 * Adds no members; all fields come from TypenTabelleDto under a distinct type.
 */
namespace Valmedor.SambesiBackend.Dto.Instandhaltung.TypenTabellen;

public class MesswertRegelTypDto : TypenTabelleDto
{
}
