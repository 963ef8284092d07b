/*
 * Builds an abstract view that joins a command bar, a plant-tree navigation and a view model
 * through a generic base class. It hands the base one shared sidebar map, in which the filter
 * action opens the filter view.
 */
using System;
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;

public abstract class ContainerInstandhaltungMesswerteBase : ContentWithCommandBarNavigationViewAndSidebar<
    InstandhaltungMesswerteCommandBar, NavigationAnlageBaum, ContainerInstandhaltungMesswerteVm>
{
    /// <summary>
    /// Being private protected, this constructor can be called only by derived classes in the same
    /// assembly.
    /// </summary>
    private protected ContainerInstandhaltungMesswerteBase(IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ContainerInstandhaltungMesswerteVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel, SideBarConfiguration,
              true)
    { }

    /// <summary>
    /// Static initializers run before any instance constructor, so this map is ready when it is
    /// passed to base.
    /// </summary>
    private static readonly System.Collections.Immutable.ImmutableDictionary<ESideBarNavigationAction, Type>
        SideBarConfiguration = new System.Collections.Generic.Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.Filter, typeof(InstandhaltungMesswerteFilter) },
        }.ToImmutableDictionary();
}
