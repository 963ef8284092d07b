using Valmedor.SambesiBackend.Domain.Enums.Risikomanagement;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Enums;

/// <summary>
/// The filter each submodule starts with: the risks in its own step, at every hazard level.
/// </summary>
public static class ERisikoManagementSubmodulExtensions
{
    public static IEnumerable<ERisikoStatus> GetDefaultRisikoStatusFilter(this ERisikoManagementSubmodul submodul)
    {
        return submodul switch
        {
            ERisikoManagementSubmodul.Identifikation => new[] { ERisikoStatus.Identifiziert },
            ERisikoManagementSubmodul.Analyse => new[] { ERisikoStatus.Analysiert },
            ERisikoManagementSubmodul.Bewaeltigung => new[] { ERisikoStatus.InBewaeltigung },
            _ => Array.Empty<ERisikoStatus>()
        };
    }

    public static IEnumerable<EGefaehrdungTyp> GetDefaultGefaehrdungTypFilter(this ERisikoManagementSubmodul submodul)
    {
        return Enum.GetValues<EGefaehrdungTyp>();
    }
}
