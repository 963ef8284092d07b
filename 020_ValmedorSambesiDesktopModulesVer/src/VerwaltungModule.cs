using Prism.Ioc;
using Prism.Modularity;

namespace Valmedor.SambesiDesktop.Modules.Verwaltung;

/// <summary>
/// Verwaltungsmodul der Anwendung.
/// </summary>
public class VerwaltungModule : IModule
{
    /// <summary>
    /// Wird nach der Initialisierung der Anwendung aufgerufen, wenn dieses Modul in einem modularen Katalog enthalten ist.
    /// </summary>
    /// <param name="containerProvider"></param>
    public void OnInitialized(IContainerProvider containerProvider)
    {
    }
}
