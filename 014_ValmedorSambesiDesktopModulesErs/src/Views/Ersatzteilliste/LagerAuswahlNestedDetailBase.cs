using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;
using Valmedor.SambesiDesktop.Core.Navigation;
using Prism.Regions;
using Windows.System;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

/// <summary>
/// Basis View zur Darstellung der verschachtelten Detailansicht zur Auswahl der Lager.
/// </summary>
public abstract class LagerAuswahlNestedDetailBase
    : ContentWithCommandBarAndNavigationView<SelectionCommandBar, NavigationAnlageBaum, LagerAuswahlNestedDetailVm>
{
    /// <summary>
    /// Shared by all instances; it hides the primary navigation button and the auto-suggest box in
    /// the selection view.
    /// </summary>
    private static readonly NavigationViewConfiguration NavigationViewConfiguration = new(PrimaryNavigationButtonVisible: false, AutoSuggestBoxVisible: false);

    /// <summary>
    /// Default-ctor.
    /// </summary>
    /// <param name="regionManager"><see cref="IRegionManager"/>.</param>
    /// <param name="navigationService"><see cref="INavigationService"/>.</param>
    /// <param name="viewModel"><see cref="LagerAuswahlNestedDetailVm"/>.</param>
    protected LagerAuswahlNestedDetailBase(
        IRegionManager regionManager,
        INavigationService navigationService,
        LagerAuswahlNestedDetailVm viewModel)
        : base(
            regionManager,
            navigationService,
            viewModel,
            NavigationViewConfiguration)
    {
        // Der <c>Escape</c>-Key wird zum Abbrechen hinzugefügt:
        KeyboardAccelerators.AddKeyboardShortcut(viewModel.CancelCommand, VirtualKey.Escape);
    }
}
