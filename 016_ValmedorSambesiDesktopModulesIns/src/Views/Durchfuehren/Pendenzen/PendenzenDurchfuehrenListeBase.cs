/*
 * Base class that fixes the layout of the task execution list: a command bar, a plant-tree
 * navigation pane and the list view model, with the navigation view enabled. Its static sidebar
 * map links the filter action to the list filter view and the documents action to the shared
 * document list.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using System.Collections.Immutable;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen;

/// <summary>
/// Basisklasse für die <see cref="PendenzenDurchfuehrenListeVm"/>
/// </summary>
public abstract class PendenzenDurchfuehrenListeBase : Core.Mvvm.ContentWithCommandBarNavigationViewAndSidebar<PendenzenDurchfuehrenListeCommandBar, Core.AnlageBaum.NavigationAnlageBaum, PendenzenDurchfuehrenListeVm>
{
    /// <summary>
    /// Built once per type and immutable, so every instance passes the same two sidebar entries to
    /// the base constructor.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration = new Dictionary<ESideBarNavigationAction, Type>
    {
        {ESideBarNavigationAction.Filter, typeof(PendenzenDurchfuehrenListeFilter) },
        {ESideBarNavigationAction.Dokumente, typeof(Core.Controls.Dokumente.DokumentList)},
    }.ToImmutableDictionary();

    protected PendenzenDurchfuehrenListeBase(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        PendenzenDurchfuehrenListeVm viewModel
    ) 
        : base(regionManager, navigationService, eventAggregator, viewModel, SideBarConfiguration, isNavigationViewEnabled: true)
    {
    }
}
