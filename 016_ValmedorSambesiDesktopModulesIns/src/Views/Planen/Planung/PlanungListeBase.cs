#pragma warning disable CA1822 // Mark members as static
using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung;

/// <summary>
/// Code-behind PlanungenListeBase
/// </summary>
public abstract class PlanungListeBase : ContentWithCommandBarNavigationViewAndSidebar<PlanungListeCommandBar, NavigationAnlageBaum, PlanungListeVm>
{
    protected PlanungListeBase(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator,
        PlanungListeVm viewModel) : base(regionManager, navigationService, eventAggregator, viewModel, SideBarConfiguration, true)
    {
    }

    /// <summary>
    /// Static readonly, so it is built before any instance constructor runs, and the base call can
    /// read it even though it is declared below; it holds a single entry.
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration = new Dictionary<ESideBarNavigationAction, Type>
    {
        {
            ESideBarNavigationAction.Filter, typeof(PlanungListeFilter)
        }
    }.ToImmutableDictionary();

}
