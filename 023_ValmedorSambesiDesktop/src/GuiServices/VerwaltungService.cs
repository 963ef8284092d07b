/*
 * Works out the menu's modules. A fixed table maps each module to its submodules, and a submodule
 * is kept when the user info service allows the policy "CanRead" plus the submodule's name.
 */
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.GuiServices;

/// <summary>
/// The menu's modules: a submodule is visible when the user holds its read policy ("CanRead" and the
/// submodule name), a module when at least one of its submodules is.
/// </summary>
public class VerwaltungService : IVerwaltungService
{
    /// <summary>
    /// A module missing from this table never appears in the menu, whatever policies the user
    /// holds.
    /// </summary>
    private static readonly IReadOnlyDictionary<EKonfigurationModule, ESubmodule[]> SubmoduleDesModuls =
        new Dictionary<EKonfigurationModule, ESubmodule[]>
        {
            [EKonfigurationModule.DbModulInstandhaltung] = new[]
            {
                ESubmodule.InstandhaltungDefinieren, ESubmodule.InstandhaltungPlanen, ESubmodule.InstandhaltungDurchfuehren,
                ESubmodule.InstandhaltungKontrollieren, ESubmodule.InstandhaltungHistorie, ESubmodule.InstandhaltungMesswerte
            },
            [EKonfigurationModule.DbModulVertragsmanagement] = new[] { ESubmodule.VertraegeErfassung, ESubmodule.VertraegeAbwicklung },
            [EKonfigurationModule.DbModulRisikomanagement] = new[]
            {
                ESubmodule.RisikoIdentifikation, ESubmodule.RisikoAnalyse, ESubmodule.RisikoBewaeltigung
            },
            [EKonfigurationModule.DbModulVerwaltung] = new[] { ESubmodule.VerwaltungKontakte },
        };

    private readonly IBenutzerInfoService _benutzerInfoService;

    public VerwaltungService(IBenutzerInfoService benutzerInfoService)
    {
        _benutzerInfoService = benutzerInfoService;
    }

    /// <summary>
    /// This is a lazy iterator: policies are checked when the caller enumerates, not when the
    /// method is called.
    /// </summary>
    public IEnumerable<(EKonfigurationModule Modul, IReadOnlyCollection<ESubmodule> Submodule)> GetSichtbareModule()
    {
        // Sorted by the enum's underlying value, so the menu order follows the enum values, not
        // the order of the table.
        foreach (var (modul, submodule) in SubmoduleDesModuls.OrderBy(m => m.Key))
        {
            // For example, ESubmodule.RisikoAnalyse is checked as the policy CanReadRisikoAnalyse.
            // ToList keeps these checks from running again when the result is enumerated.
            var sichtbareSubmodule = submodule.Where(s => _benutzerInfoService.IsPolicyAllowed("CanRead" + s)).ToList();
            if (sichtbareSubmodule.Count > 0)
            {
                yield return (modul, sichtbareSubmodule);
            }
        }
    }
}
