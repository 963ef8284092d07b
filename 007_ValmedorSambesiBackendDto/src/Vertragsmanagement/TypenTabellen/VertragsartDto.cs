/*
 * Declares a separate type on TypenTabelleDto that introduces no members of its own.
 */
namespace Valmedor.SambesiBackend.Dto.Vertragsmanagement.TypenTabellen;

public class VertragsartDto : TypenTabelleDto
{
		 
}
