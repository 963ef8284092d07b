/*
 * Abstract base for the service list view that hands the region manager and the DiensteListeVm
 * view model to a command-bar content view.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Dienste;

public abstract class DienstListeBase : ContentWithCommandBarView<DiensteListeCommandBar, DiensteListeVm>
{
    // ViewModel-Abhängigkeits-Einstellung: DiensteListeVm
    protected DienstListeBase(IRegionManager regionManager, DiensteListeVm viewModel) : base(regionManager, viewModel)
    {
    }
}
