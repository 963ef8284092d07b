/*
 * Base for the logbook container views. It combines the logbook command bar, the plant tree
 * navigation and the container view model in a layout with a sidebar. Its constructor passes a
 * fixed sidebar map to the base class, which links each sidebar navigation action to the view type
 * shown for it: document list, logbook list filter and report list.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Controls.Reports;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;

public abstract class ContainerBetriebsbuchBase : ContentWithCommandBarNavigationViewAndSidebar<
    BetriebsbuchCommandBar,
    Valmedor.SambesiDesktop.Core.AnlageBaum.NavigationAnlageBaum,
    ContainerBetriebsbuchVm>
{
    private protected ContainerBetriebsbuchBase(
        IRegionManager regionManager,
        INavigationService navigationService, 
        IEventAggregator eventAggregator,
        ContainerBetriebsbuchVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel, SideBarConfiguration)
    {
    }

    /// <summary>
    /// The static initializer runs before any instance constructor, so the base constructor call
    /// receives the filled map. Being immutable, the map is shared unchanged by every derived view.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration =
        new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.DokumentList, typeof(DokumentList) },
            { ESideBarNavigationAction.BetriebsbuchListeFilter, typeof(BetriebsbuchListeFilter) },
            { ESideBarNavigationAction.ReportList, typeof(ReportList) }
        }.ToImmutableDictionary();
}
