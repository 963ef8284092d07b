/*
 * Abstract base for the Anlagezustand container view, built on the command-bar, plant-tree
 * navigation and sidebar layout with ContainerAnlagezustandVm as view model. It hands the base a
 * fixed sidebar map and binds the refresh keyboard shortcut to the view model's widget update
 * command.
 */
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;

namespace Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand;

public abstract class ContainerAnlagezustandBase : ContentWithCommandBarNavigationViewAndSidebar<
    AnlagezustandCommandBar,
    NavigationAnlageBaum,
    ContainerAnlagezustandVm>
{
    /// <summary>
    /// Static and immutable, so every derived view shares one map; only the Widget action is
    /// mapped.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration =
        new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.Widget, typeof(WhatsUp) }
        }.ToImmutableDictionary();
    
    private protected ContainerAnlagezustandBase(IRegionManager regionManager,
        IEventAggregator eventAggregator, 
        INavigationService navigationService, 
        ContainerAnlagezustandVm viewModel) :
        base(regionManager, navigationService, eventAggregator, viewModel, SideBarConfiguration)
    {
        KeyboardAccelerators.AddRefreshKeyboardShortcut(viewModel.UpdateWidgetsCommand);
    }
}
