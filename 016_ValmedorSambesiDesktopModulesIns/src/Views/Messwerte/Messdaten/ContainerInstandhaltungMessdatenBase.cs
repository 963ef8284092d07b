/*
 * An abstract view base joins a command bar, an asset-tree navigation pane and one container view
 * model, and hands its base class a fixed sidebar map. Derived views pass the injected services
 * through the protected constructor.
 */
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten;

public abstract class ContainerInstandhaltungMessdatenBase :
    ContentWithCommandBarNavigationViewAndSidebar<
        InstandhaltungMessdatenCommandBar,
        NavigationAnlageBaum,
        ContainerInstandhaltungMessdatenVm>
{
    /// <summary>
    /// One static immutable map is shared by every instance; it links only the Filter sidebar
    /// action to the filter view type.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration =
        new Dictionary<ESideBarNavigationAction, Type>
        {
            {ESideBarNavigationAction.Filter, typeof(InstandhaltungMessdatenFilter)},
        }
        .ToImmutableDictionary();

    /// <summary>
    /// Forwards all services and the shared map unchanged to the base class, with a constant false
    /// as the final argument.
    /// </summary>
    protected ContainerInstandhaltungMessdatenBase(IRegionManager regionManager, INavigationService navigationService,
        IEventAggregator eventAggregator, ContainerInstandhaltungMessdatenVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel, SideBarConfiguration, false)
    {
    }
}
