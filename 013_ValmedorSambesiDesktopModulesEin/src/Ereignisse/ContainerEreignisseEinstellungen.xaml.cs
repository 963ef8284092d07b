/*
 * Hosts the event settings page: a named content region plus a navigation menu with two entries,
 * General and event groups. The view attaches the region to its control, and the view model builds
 * the menu items and refers to the same region by name. Before navigating away, the view model
 * asks the active General detail view model whether leaving is allowed.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse.Allgemein;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using System.Collections.Generic;
using System.Linq;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse;

public sealed partial class ContainerEreignisseEinstellungen : ContentWithoutCommandBarView
{
    public ContainerEreignisseEinstellungen(IRegionManager regionManager) : base(regionManager)
    {
        InitializeComponent();

        // Set RegionName on the Control after InitializeComponent() !!!
        RegionManager.SetRegionName(ContentEinstellungenEreignisseRegionControl, "ContentEinstellungenEreignisseRegion");
        // Attaching the injected region manager to the control lets the region named above be
        // looked up by the same manager the view model uses.
        RegionManager.SetRegionManager(ContentEinstellungenEreignisseRegionControl, regionManager);
    }

    /// <summary>
    /// An explicit cast, so a DataContext of any other non-null type throws instead of returning
    /// null.
    /// </summary>
    public ContainerEreignisseEinstellungenVm ViewModel => (ContainerEreignisseEinstellungenVm)DataContext;
}

public class ContainerEreignisseEinstellungenVm : ContainerWithNavigationViewModel, ICanNavigateAwayViewModel
{
    private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
    private readonly IRegionManager _regionManager;

    /// <summary>
    /// The region name passed to the base must match the one set on the control in the view, or the
    /// two refer to different regions.
    /// </summary>
    public ContainerEreignisseEinstellungenVm(CommandCreator commandCreator, IValmedorStringLocalizer<LocEinstellungen> stringLocalizer, INavigator navigator, IRegionManager regionManager, IUiStateManager uiStateManager) : base(commandCreator, navigator, regionManager, "ContentEinstellungenEreignisseRegion", uiStateManager)
    {
        _stringLocalizer = stringLocalizer;
        _regionManager = regionManager;
    }

    /// <summary>
    /// Returns true whenever the first active view is not the General detail or its DataContext is
    /// not its view model. For example, with the event group list shown, it returns true without
    /// asking anything.
    /// </summary>
    bool ICanNavigateAwayViewModel.CanNavigateAway()
    {
        if (_regionManager.Regions["ContentEinstellungenEreignisseRegion"].ActiveViews.FirstOrDefault() is not EditEreignisseAllgemeinDetail view || view.DataContext is not EditEreignisseAllgemeinDetailVm viewModel)
            return true;

        return viewModel.CanNavigateAway();
    }

    /// <summary>
    /// An iterator, so every enumeration creates new items, yielded in menu order. Each Tag holds a
    /// view type, not an instance.
    /// </summary>
    protected override IEnumerable<NavigationViewItem> CreateNavigationMenuItems()
    {
        var generalView = new NavigationViewItem
        {
            Content = _stringLocalizer["Allgemein"],
            Tag = typeof(EditEreignisseAllgemeinDetail)
        };
        yield return generalView;

        var eventGroupsView = new NavigationViewItem
        {
            Content = _stringLocalizer["TabHeaderEreignisgruppen"],
            Tag = typeof(Ereignisgruppen.EreignisgruppenListe)
        };
        yield return eventGroupsView;
    }
}
