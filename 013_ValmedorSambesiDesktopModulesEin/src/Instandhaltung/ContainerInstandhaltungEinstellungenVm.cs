/*
 * View model for the maintenance settings container. It gives the base class the same region name
 * that the view assigns to its ContentControl. It builds three menu entries, each pairing a
 * localized title with a view type in Tag. It also decides whether the user may leave, by checking
 * the view currently active in that region.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Allgemein;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Dienste;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Prozesse;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung;

public class ContainerInstandhaltungEinstellungenVm : ContainerWithNavigationViewModel, ICanNavigateAwayViewModel
{
    private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
    /// <summary>
    /// Kept only so CanNavigateAway can look up the region by name.
    /// </summary>
    private readonly IRegionManager _regionManager;
    
    public ContainerInstandhaltungEinstellungenVm(
        CommandCreator commandCreator, 
        IValmedorStringLocalizer<LocEinstellungen> stringLocalizer, 
        INavigator navigator,
        IRegionManager regionManager, 
        IUiStateManager uiStateManager)
        : base(commandCreator, navigator, regionManager, "ContentEinstellungenInstandhaltungRegion", uiStateManager)
    {
        _stringLocalizer = stringLocalizer;
        _regionManager = regionManager;
    }
    
    
    /// <summary>
    /// Entries are yielded in the order Allgemein, Dienste, Prozesse. Each Tag holds the view type
    /// for that entry rather than a view instance.
    /// </summary>
    protected override IEnumerable<NavigationViewItem> CreateNavigationMenuItems()
    {
        yield return new NavigationViewItem
        {
            Content = _stringLocalizer["Allgemein"],
            Tag = typeof(EditInstandhaltungAllgemeinDetail)
        };
        yield return new NavigationViewItem
        {
            Content = _stringLocalizer["TabHeaderDienste"],
            Tag = typeof(DiensteListe)
        };
        yield return new NavigationViewItem
        {
            Content = _stringLocalizer["TabHeaderProzesse"],
            Tag = typeof(AufgabeProzessListe)
        };
    }

    /// <summary>
    /// An explicit interface implementation, so it can only be called through
    /// ICanNavigateAwayViewModel.
    /// </summary>
    bool ICanNavigateAwayViewModel.CanNavigateAway()
    {
        // FirstOrDefault yields null when no view is active. Null fails the type test below, so
        // the method returns true.
        var activeView = _regionManager.Regions["ContentEinstellungenInstandhaltungRegion"].ActiveViews.FirstOrDefault();
            
        // Only the general settings detail can block leaving. Any other active view, such as the
        // Dienste or Prozesse list, is allowed.
        if (activeView is EditInstandhaltungAllgemeinDetail allgemeinDetail)
        {
            // If that view's DataContext is not the expected view model, the check is skipped and
            // leaving is allowed.
            if (allgemeinDetail.DataContext is EditInstandhaltungAllgemeinDetailVm viewModel)
            {
                return viewModel.CanNavigateAway();
            }
        }
            
        return true;
    }
    
}
