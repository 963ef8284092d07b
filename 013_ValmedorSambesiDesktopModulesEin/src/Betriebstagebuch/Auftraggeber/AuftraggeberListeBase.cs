/*
 * Supplies an abstract base for a list view that pairs an AuftraggeberListeCommandBar with an
 * AuftraggeberListeVm, passing both dependencies to the shared content-with-command-bar view.
 */
using Prism.Modularity;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Auftraggeber;

public abstract class AuftraggeberListeBase : ContentWithCommandBarView<AuftraggeberListeCommandBar, AuftraggeberListeVm>
{
	protected AuftraggeberListeBase(IRegionManager regionManager, AuftraggeberListeVm viewModel)
		: base(regionManager, viewModel)
	{
	}
}
