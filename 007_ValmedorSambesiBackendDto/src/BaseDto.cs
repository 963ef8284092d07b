/*
 * Empty base class from which the DTO types here derive.
 */
namespace Valmedor.SambesiBackend.Dto;

public abstract class BaseDto
{
}
