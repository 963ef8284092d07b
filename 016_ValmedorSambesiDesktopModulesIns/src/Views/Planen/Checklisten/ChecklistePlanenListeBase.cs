/*
 * Declares the abstract base for the checklist planning list views, joining a command bar, the
 * plant-tree navigation view and the list view model. It gives the base view a fixed sidebar
 * configuration and forwards the injected services and the navigation-view switch unchanged to
 * that base.
 */
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten;

public abstract class ChecklistePlanenListeBase : ContentWithCommandBarNavigationViewAndSidebar<ChecklistePlanenListeCommandBar, NavigationAnlageBaum, ChecklistePlanenListeVm>
{
    /// <summary>
    /// Built once and shared by every derived view, this maps the Filter sidebar action to the
    /// checklist filter view, which is the only sidebar entry offered.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration = (
        new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.Filter, typeof(ChecklistePlanenListeFilter) }
        }).ToImmutableDictionary();

    protected ChecklistePlanenListeBase(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator,
        ChecklistePlanenListeVm viewModel, bool isNavigationViewEnabled = true)
        : base(regionManager, navigationService, eventAggregator, viewModel, SideBarConfiguration, isNavigationViewEnabled)
    {
    }
}
