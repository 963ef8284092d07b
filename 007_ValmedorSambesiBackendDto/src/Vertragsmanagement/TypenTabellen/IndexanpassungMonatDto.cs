/*
 * A distinct type name over TypenTabelleDto; every member is inherited unchanged.
 */
namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.TypenTabellen;

public class IndexanpassungMonatDto : TypenTabelleDto
{
		 
}
