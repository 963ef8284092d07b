using Prism.Ioc;
using Prism.Modularity;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung;

/// <summary>
///     Modul für Instandhaltung
/// </summary>
public partial class InstandhaltungModule : IModule
{
    /// <summary>
    ///     Initialisierung nach Registrierung
    /// </summary>
    /// <param name="containerProvider">Service-Provider</param>
    public void OnInitialized(IContainerProvider containerProvider)
    {
    }
}
