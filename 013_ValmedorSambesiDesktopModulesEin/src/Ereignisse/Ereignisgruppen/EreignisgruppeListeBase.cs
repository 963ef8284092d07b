/*
 * Abstract base for the event-group list view, which fixes the command-bar type and the list view
 * model type on the generic content-with-command-bar view. It adds no members of its own and only
 * forwards its dependencies.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;

using Prism.Navigation;

using Valmedor.SambesiBackend.Dto.Ereignisse.Ereignisliste;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse.Ereignisgruppen;

public abstract class EreignisgruppeListeBase : ContentWithCommandBarView<EreignisgruppenListeCommandBar, EreignisgruppenListeVm>
{
    /// <summary>
    /// The region manager and the list view model are passed unchanged to the base constructor.
    /// </summary>
    protected EreignisgruppeListeBase(IRegionManager regionManager, EreignisgruppenListeVm viewModel) : base(regionManager, viewModel)
	{
    }

}
