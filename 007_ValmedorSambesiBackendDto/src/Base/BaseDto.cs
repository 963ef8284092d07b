/*
 * Empty abstract root type that adds no members and serves only as a common DTO base.
 */
namespace Valmedor.SambesiBackend.Dto.Base;

public abstract class BaseDto
{
}
