/*
 * Provides a shared base view for risk identification containers. It fixes the command bar,
 * navigation tree and view model types through the generic base class, and hands that base a
 * static sidebar configuration. The configuration links each sidebar action to the view type shown
 * for it.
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

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation;

public abstract class ContainerRisikoIdentifikationBase : ContentWithCommandBarNavigationViewAndSidebar<RisikoIdentifikationCommandBar, NavigationAnlageBaum, ContainerRisikoIdentifikationVm>
{
    /// <summary>
    /// This is static and immutable, so every derived view shares the same two mappings: the
    /// document list and the risk filter.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration = new Dictionary<ESideBarNavigationAction, Type>
    {
        { ESideBarNavigationAction.DocumentList, typeof(DokumentList) },
        { ESideBarNavigationAction.FilterRisiken, typeof(RisikoIdentifikationFilter) },
    }.ToImmutableDictionary();

    protected ContainerRisikoIdentifikationBase(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ContainerRisikoIdentifikationVm viewModel)
        : base(
            regionManager,
            navigationService,
            eventAggregator,
            viewModel,
            SideBarConfiguration,
            true)
    { }
}
