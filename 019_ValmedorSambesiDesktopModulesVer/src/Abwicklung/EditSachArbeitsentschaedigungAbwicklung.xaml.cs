/*
 * Edit view for SachArbeitsentschaedigungAbwicklung: an abstract base fills in the generic
 * DetailContentView with its command bar, DTO, navigation and view model types, and the partial
 * view passes its services on before building its XAML.
 */
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Navigation;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

public abstract class EditSachArbeitsentschaedigungAbwicklungBase : DetailContentView<SachArbeitsentschaedigungAbwicklungDetailCommandBar, SachArbeitsentschaedigungAbwicklungDto, NavigationVertragsmanagement, EditSachArbeitsentschaedigungAbwicklungVm>
{
    /// <summary>
    /// The arguments arrive as region manager, view model, navigation service, but the base
    /// constructor takes the navigation service before the view model, so they are reordered here.
    /// </summary>
    protected EditSachArbeitsentschaedigungAbwicklungBase(IRegionManager regionManager, EditSachArbeitsentschaedigungAbwicklungVm viewModel, INavigationService navigationService)
        : base(regionManager, navigationService, viewModel)
    {
    }
}

public partial class EditSachArbeitsentschaedigungAbwicklung
{
    public EditSachArbeitsentschaedigungAbwicklung(
        IRegionManager regionManager,
        EditSachArbeitsentschaedigungAbwicklungVm editSachArbeitsentschaedigungAbwicklungVm,
        INavigationService navigationService) : base(regionManager, editSachArbeitsentschaedigungAbwicklungVm, navigationService)
    {
        this.InitializeComponent();
    }
}
