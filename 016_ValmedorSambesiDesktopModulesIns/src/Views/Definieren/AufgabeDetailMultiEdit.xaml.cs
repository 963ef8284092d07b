/*
 * Code-behind for a view whose constructor passes the region manager, navigation service and
 * AufgabeDetailMultiEditVm to its base type, then loads the XAML markup.
 */
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

public sealed partial class AufgabeDetailMultiEdit : AufgabeDetailMultiEditBase
{
    public AufgabeDetailMultiEdit(
        IRegionManager regionManager,
        INavigationService navigationService,
        AufgabeDetailMultiEditVm viewModel) : base(
            regionManager,
            navigationService,
            viewModel)
    {
        // Runs after the base constructor has already received the view model, so the XAML
        // elements are built last.
        this.InitializeComponent();
    }
}
