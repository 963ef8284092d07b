/*
 * Code-behind for the Betriebstagebuch settings container. It builds its XAML and then registers
 * the content control as a Prism region, so that navigation can load the Anlagen, Material and
 * Auftraggeber list views into it.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Auftraggeber;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Material;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch;

/// <summary>
///  Einstellungen für die Betriebstagebuch-Funktionen
/// </summary>
public sealed partial class ContainerBetriebsbuchEinstellungen
{
    /// <summary>
    /// Konstruktor für <see cref="ContainerBetriebsbuchEinstellungen"/>
    /// </summary>
    /// <param name="regionManager">Manager für die Regionsverwaltung.</param>
    public ContainerBetriebsbuchEinstellungen(IRegionManager regionManager)
        : base(regionManager)
    {
        // This must run first, because it creates the region control that the next lines use.
        InitializeComponent();

        // Regionen für den ContainerBetriebsbuchEinstellungenContainer initialisieren
        RegionManager.SetRegionName(ContentEinstellungenBetriebstagebuchRegionControl,
            "ContentEinstellungenBetriebstagebuchRegion");
        // The region name must match the string that ContainerBetriebsbuchEinstellungenVm passes
        // to its base class, or navigation will not find this region.
        RegionManager.SetRegionManager(ContentEinstellungenBetriebstagebuchRegionControl, regionManager);
    }

    /// <summary>
    /// The cast gives null when DataContext is null and throws when DataContext is another type.
    /// </summary>
    public ContainerBetriebsbuchEinstellungenVm ViewModel => (ContainerBetriebsbuchEinstellungenVm)DataContext;
}
