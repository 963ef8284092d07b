/*
 * Base view of the risk-handling screen. The generic base fixes the screen's command bar,
 * plant-tree navigation and view model types. A static sidebar map links the filter action to
 * RisikoBewaeltigungFilter and the documents action to DokumentList. The constructor passes that
 * map and the flag true to the base.
 */
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung;

/// <summary>
/// Risk-handling screen with a command bar, plant-tree navigation, and filter and document
/// sidebars (like the analysis screen).
/// </summary>
public abstract class ContainerRisikoBewaeltigungBase :
    ContentWithCommandBarNavigationViewAndSidebar<RisikoBewaeltigungCommandBar, NavigationAnlageBaum, ContainerRisikoBewaeltigungVm>
{
    protected ContainerRisikoBewaeltigungBase(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ContainerRisikoBewaeltigungVm viewModel) :
    base(regionManager, navigationService, eventAggregator, viewModel, SideBarConfiguration, true)
    {
    }

    /// <summary>
    /// Static fields are set up before any instance constructor runs, so the constructor above
    /// already sees this map even though it is declared below. The map is built once and shared by
    /// every instance.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration =
        new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.Filter, typeof(RisikoBewaeltigungFilter) },
            { ESideBarNavigationAction.Dokumente, typeof(DokumentList) },
        }.ToImmutableDictionary();
}
