using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;

namespace Valmedor.SambesiDesktop.Services.Interfaces;

public interface IVerwaltungService
{
    /// <summary>
    /// The modules the user may see, each with its visible submodules, in menu order.
    /// </summary>
    IEnumerable<(EKonfigurationModule Modul, IReadOnlyCollection<ESubmodule> Submodule)> GetSichtbareModule();
}
