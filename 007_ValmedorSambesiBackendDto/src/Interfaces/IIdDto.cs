/*
 * Exposes a read-only integer Id for DTOs that carry one.
 */
namespace Valmedor.SambesiBackend.Dto.Interfaces;

public interface IIdDto
{
    int Id { get; }
}
