using Prism.Ioc;
using Prism.Modularity;
using Valmedor.SambesiDesktop.Modules.Verwaltung.Views.Kontakte;

namespace Valmedor.SambesiDesktop.Modules.Verwaltung;

/// <summary>
/// Verwaltungsmodul der Anwendung.
/// </summary>
public class VerwaltungModule : IModule
{
    public void RegisterTypes(IContainerRegistry containerRegistry)
    {
        containerRegistry.RegisterForNavigation<ContainerKontakte>();
        containerRegistry.RegisterForNavigation<KontaktDetail>();
    }

    /// <summary>
    /// Wird nach der Initialisierung der Anwendung aufgerufen, wenn dieses Modul in einem modularen Katalog enthalten ist.
    /// </summary>
    /// <param name="containerProvider"></param>
    public void OnInitialized(IContainerProvider containerProvider)
    {
    }
}
