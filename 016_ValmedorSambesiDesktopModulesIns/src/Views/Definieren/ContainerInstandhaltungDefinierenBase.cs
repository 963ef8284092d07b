/*
 * Abstract container view that plugs a command bar type, a navigation tree type and its view model
 * into a generic base view with a sidebar. Subclasses supply the region, navigation and event
 * services plus the view model. The sidebar panels come from one shared static table handed to the
 * base constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Controls.Reports;
using Valmedor.SambesiDesktop.Core.Enums;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

public abstract class ContainerInstandhaltungDefinierenBase
    : ContentWithCommandBarNavigationViewAndSidebar<
        InstandhaltungDefinierenCommandBar,
        NavigationAnlageBaum,
        ContainerInstandhaltungDefinierenVm>
{
    /// <summary>
    /// Private protected restricts construction to subclasses within this assembly.
    /// </summary>
    private protected ContainerInstandhaltungDefinierenBase(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ContainerInstandhaltungDefinierenVm viewModel)
        : base(
            regionManager,
            navigationService,
            eventAggregator,
            viewModel,
            SideBarConfiguration,
            true)
    {
    }

    /// <summary>
    /// Maps each sidebar action to the control type shown for it. It is built once and immutable,
    /// so every instance shares the same three entries.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration =
        new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.Dokumente, typeof(DokumentList) },
            { ESideBarNavigationAction.Filter, typeof(InstandhaltungDefinierenFilter) },
            { ESideBarNavigationAction.Reports, typeof(ReportList) },
        }.ToImmutableDictionary();
}
