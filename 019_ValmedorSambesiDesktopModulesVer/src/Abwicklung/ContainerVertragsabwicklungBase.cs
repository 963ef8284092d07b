/*
 * Base for the settlement container views. It fixes the command bar, navigation and view model
 * types, and it hands a fixed sidebar configuration to the shared base constructor.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Navigation;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;
public abstract class ContainerVertragsabwicklungBase : ContentWithCommandBarNavigationViewAndSidebar<VertragsabwicklungCommandBar, NavigationVertragsmanagement, ContainerVertragsabwicklungVm>
{
    /// <summary>
    /// Maps the sidebar's Index action to the VertragsabwicklungFilter view; built once and shared,
    /// unchangeable, by every instance.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration =
        new Dictionary<ESideBarNavigationAction, Type>
        {
            [ESideBarNavigationAction.Index] = typeof(VertragsabwicklungFilter),
        }.ToImmutableDictionary();

    /// <summary>
    /// Passes the sidebar map and true as the last two base arguments.
    /// </summary>
    protected ContainerVertragsabwicklungBase(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ContainerVertragsabwicklungVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel, SideBarConfiguration, true)
    {
    }
}
