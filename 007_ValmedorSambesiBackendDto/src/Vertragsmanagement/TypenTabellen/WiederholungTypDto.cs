/*
 * A separate type over TypenTabelleDto; its empty body adds no members or behaviour.
 */
namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.TypenTabellen;

public class WiederholungTypDto : TypenTabelleDto
{
		 
}
