/*
 * Subclasses TypenTabelleDto with an empty body, so all its data is inherited.
 */
namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.TypenTabellen;

public class VertragsdauerDto : TypenTabelleDto
{
		 
}
