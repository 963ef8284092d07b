/*
 * Provides the shared base for the checklist execution list views. It combines
 * ChecklisteDurchfuehrenListeCommandBar, NavigationAnlageBaum and ChecklisteDurchfuehrenListeVm
 * into a content view with a command bar, navigation and a sidebar, and passes a fixed sidebar map
 * to the base constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten;

public abstract class ChecklisteDurchfuehrenListeBase : ContentWithCommandBarNavigationViewAndSidebar<
    ChecklisteDurchfuehrenListeCommandBar, NavigationAnlageBaum, ChecklisteDurchfuehrenListeVm>
{
    /// <summary>
    /// Maps the Filter sidebar action to ChecklisteDurchfuehrenListeFilter. The map is static and
    /// immutable, so every derived view hands the same configuration to the base.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration =
        new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.Filter, typeof(ChecklisteDurchfuehrenListeFilter) }
        }.ToImmutableDictionary();

    protected ChecklisteDurchfuehrenListeBase(IRegionManager regionManager,
        INavigationService navigationService, IEventAggregator eventAggregator,
        ChecklisteDurchfuehrenListeVm viewModel) : base(regionManager, navigationService, eventAggregator,
        viewModel, SideBarConfiguration, true)
    {
    }
}
