/*
 * Code-behind for the FinanzentschaedigungAbwicklung edit view: the constructor passes the region
 * manager, view model and navigation service to its base, then builds the XAML.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

public partial class EditFinanzentschaedigungAbwicklung
{
    public EditFinanzentschaedigungAbwicklung(
        IRegionManager regionManager,
        EditFinanzentschaedigungAbwicklungVm editFinanzentschaedigungAbwicklungVm,
        INavigationService navigationService) : base(regionManager, editFinanzentschaedigungAbwicklungVm, navigationService)
    {
        this.InitializeComponent();
    }
}
