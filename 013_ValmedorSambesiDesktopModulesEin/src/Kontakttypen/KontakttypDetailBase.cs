/*
 * Fixes the generic detail view base to a save/cancel command bar, the contact-kind DTO and its
 * view model, so concrete views only pass dependencies through.
 */
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen;

public abstract class KontakttypDetailBase : DetailContentView<SaveCancelCommandBar, KontaktArtDto, KontakttypDetailVm>
{
	protected KontakttypDetailBase(IRegionManager regionManager, KontakttypDetailVm viewModel) : base(regionManager, viewModel)
	{
	}
}
