/*
 * Provides the shared shell for risk-analysis container views: a command bar, an asset-tree
 * navigation view and a sidebar, all bound to ContainerRisikoAnalyseVm. Derived views inherit the
 * constructor wiring and the fixed sidebar mapping passed to the base class.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse;

public abstract class ContainerRisikoAnalyseBase :
    ContentWithCommandBarNavigationViewAndSidebar<RisikoAnalyseCommandBar, NavigationAnlageBaum, ContainerRisikoAnalyseVm>
{
    protected ContainerRisikoAnalyseBase(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ContainerRisikoAnalyseVm viewModel) :
    base(regionManager, navigationService, eventAggregator, viewModel, SideBarConfiguration, true)
    {
    }

    /// <summary>
    /// Being static readonly, it is initialised before any instance constructor runs, so it can be
    /// passed in the base call; each sidebar action maps to the view type opened for it.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration =
        new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.Filter, typeof(RisikoAnalyseFilter) },
            { ESideBarNavigationAction.Dokumente, typeof(DokumentList) },
        }.ToImmutableDictionary();
}
