/*
 * Base view of the contract list screen. The generic base fixes the command bar, contract-party
 * navigation and view model types. A static sidebar map offers one action, documents, shown by
 * DokumentList. The constructor hands that map and the flag true to the base.
 */
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Navigation;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung;

/// <summary>
/// Contract list screen: command bar, contract party navigation and the documents sidebar of the
/// selected contract.
/// </summary>
public abstract class ContainerVertragserfassungBase : ContentWithCommandBarNavigationViewAndSidebar<VertragserfassungCommandBar, NavigationVertragsmanagement, ContainerVertragserfassungVm>
{
    /// <summary>
    /// Built once and shared by all instances; an entry added here adds a sidebar action to the
    /// screen.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration =
        new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.Dokumente, typeof(DokumentList) }
        }.ToImmutableDictionary();

    /// <summary>
    /// Passes the sidebar map and true to the base, the same way ContainerRisikoBewaeltigungBase
    /// does.
    /// </summary>
    protected ContainerVertragserfassungBase(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ContainerVertragserfassungVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel, SideBarConfiguration, true)
    {
    }
}
