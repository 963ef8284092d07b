/*
 * Derives from TypenTabelleDto and adds nothing, so its data comes only from the base.
 */
namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.TypenTabellen;

public class PerspektiveDto : TypenTabelleDto
{
		 
}
