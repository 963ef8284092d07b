/*
 * Abstract base for a history list view that combines a command bar, an installation-tree
 * navigation panel and a sidebar, all bound to one shared view model type. The sidebar setup is
 * fixed here and passed to the base constructor, so subclasses only supply the four dependencies.
 */
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie;

public abstract class PistenAnlagenHistorieListeBase :
    ContentWithCommandBarNavigationViewAndSidebar<CommandBarView, NavigationAnlageBaum, PistenAnlagenHistorieListeVm>
{
    /// <summary>
    /// Static and immutable, so every instance shares one map. Its single entry binds the Filtern
    /// action to the filter view type, and no other sidebar action is configured.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration =
        new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.Filtern, typeof(PistenAnlagenHistorieListeFilter) },
        }.ToImmutableDictionary();

    protected PistenAnlagenHistorieListeBase(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        PistenAnlagenHistorieListeVm viewModel
        )
        : base(
            regionManager,
            navigationService,
            eventAggregator,
            viewModel,
            SideBarConfiguration
            )
    {
    }
}
