/*
 * Code-behind for the material/work compensation detail view. The abstract base binds the generic
 * DetailContentView to a save/cancel command bar, SachArbeitsentschaedigungDto, the module's
 * navigation type and the matching view model. The sealed partial view only forwards its injected
 * services to that base.
 */
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Navigation;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.Entschaedigung;

public abstract class SachArbeitsentschaedigungDetailBase : DetailContentView<SaveCancelCommandBar, SachArbeitsentschaedigungDto, NavigationVertragsmanagement, SachArbeitsentschaedigungDetailVm>
{
	protected SachArbeitsentschaedigungDetailBase(
		IRegionManager regionManager,
		INavigationService navigationService,
		SachArbeitsentschaedigungDetailVm viewModel) : base(regionManager, navigationService, viewModel)
	{
	}
}

public sealed partial class SachArbeitsentschaedigungDetail : SachArbeitsentschaedigungDetailBase
{
	public SachArbeitsentschaedigungDetail(
		IRegionManager regionManager,
		INavigationService navigationService,
		SachArbeitsentschaedigungDetailVm viewModel) : base(regionManager, navigationService, viewModel)
	{
		// Loads the XAML-declared content after the base constructor has received the view model.
		InitializeComponent();
	}
}
