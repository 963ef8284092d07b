/*
 * Code-behind for the maintenance settings container. It turns the ContentControl from the XAML
 * into the Prism region "ContentEinstellungenInstandhaltungRegion", so views can be shown inside
 * this container. It also exposes the DataContext as its view model.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Prozesse;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung;

public sealed partial class ContainerInstandhaltungEinstellungen : ContentWithoutCommandBarView
{
    public ContainerInstandhaltungEinstellungen(IRegionManager regionManager) : base(regionManager)
    {
        InitializeComponent();
        
        // Binde den IRegionManager an den ContentControl
        RegionManager.SetRegionName(ContentEinstellungenInstandhaltungRegionControl, "ContentEinstellungenInstandhaltungRegion");
        // Attaches the injected region manager to the control, so the named region is registered
        // with that manager.
        RegionManager.SetRegionManager(ContentEinstellungenInstandhaltungRegionControl, regionManager);
    }
    
    /// <summary>
    /// A direct cast, so this property throws if DataContext holds a different type.
    /// </summary>
    public ContainerInstandhaltungEinstellungenVm ViewModel => (ContainerInstandhaltungEinstellungenVm)DataContext;
}
