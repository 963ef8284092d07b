/*
 * Gives TypenTabelleDto a separate type name without adding any members of its own.
 */
namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.TypenTabellen;

public class IndexanpassungDto : TypenTabelleDto
{
		 
}
