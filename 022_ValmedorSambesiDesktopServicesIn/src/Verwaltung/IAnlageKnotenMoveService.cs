/*
 * Contract for moving a source AnlageKnoten to a target one by id, reporting success
 * asynchronously as a bool.
 */
namespace Valmedor.SambesiDesktop.Services.Interfaces.Verwaltung;

public interface IAnlageKnotenMoveService
{
    Task<bool> MoveAnlageKnotenAsync(int targetAnlageKnotenId, int sourceAnlageKnotenId, CancellationToken cancellationToken);
}
