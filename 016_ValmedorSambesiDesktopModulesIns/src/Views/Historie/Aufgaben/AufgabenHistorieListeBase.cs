/*
 * Base for the task history list view, which forwards its injected services and view model to a
 * generic view with command bar, plant-tree navigation and sidebar, along with a fixed sidebar
 * map.
 */
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben;

/// <summary>
/// Constructor arguments pass unchanged to the base.
/// </summary>
public abstract class AufgabenHistorieListeBase(
    IRegionManager regionManager,
    INavigationService navigationService,
    IEventAggregator eventAggregator,
    AufgabenHistorieListeVm viewModel)
    : ContentWithCommandBarNavigationViewAndSidebar<AufgabenHistorieListeCommandBar, NavigationAnlageBaum, AufgabenHistorieListeVm>(
        regionManager,
        navigationService,
        eventAggregator,
        viewModel,
        SideBarConfiguration,
        true)
{
    /// <summary>
    /// Static, so it is set before any base constructor reads it; the Filter action opens the
    /// filter view and Dokumente opens the document list.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration = new Dictionary<ESideBarNavigationAction, Type>
    {
        { ESideBarNavigationAction.Filter, typeof(AufgabenHistorieListeFilter) },
        { ESideBarNavigationAction.Dokumente, typeof(DokumentList) }
    }.ToImmutableDictionary();
}
