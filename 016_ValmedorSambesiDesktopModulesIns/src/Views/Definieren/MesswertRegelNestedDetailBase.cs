/*
 * Abstract base for the Messwert rule nested detail view. It joins a selection command bar, an
 * Anlage tree navigation pane and MesswertRegelNestedDetailVm in the shared content view.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Constants;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

public abstract class MesswertRegelNestedDetailBase : ContentWithCommandBarAndNavigationView<SelectionCommandBar,NavigationAnlageBaum, MesswertRegelNestedDetailVm>
{
    /// <summary>
    /// Passes the view model through and sets the base's fourth argument to false for every derived
    /// view.
    /// </summary>
    protected MesswertRegelNestedDetailBase(IRegionManager regionManager, INavigationService navigationService,
        MesswertRegelNestedDetailVm viewModel)
        : base(regionManager, navigationService, viewModel, false)
    {
    }
}
