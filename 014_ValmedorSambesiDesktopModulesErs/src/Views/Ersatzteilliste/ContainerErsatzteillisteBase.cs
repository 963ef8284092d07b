using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Controls.Reports;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

/// <summary>
/// Basisklasse für Container mit Ersatzteilliste.
/// </summary>
public abstract class ContainerErsatzteillisteBase : ContentWithCommandBarNavigationViewAndSidebar<
    ErsatzteillisteCommandBar,
    NavigationAnlageBaum,
    ContainerErsatzteillisteVm>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ContainerErsatzteillisteBase"/> class.
    /// </summary>
    /// <param name="regionManager">Der RegionManager.</param>
    /// <param name="navigationService">Der NavigationService.</param>
    /// <param name="eventAggregator">Der EventAggregator.</param>
    /// <param name="viewModel">Das <see cref="ContainerErsatzteillisteVm"/>.</param>
    protected ContainerErsatzteillisteBase(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ContainerErsatzteillisteVm viewModel)
        : base(
            regionManager,
            navigationService,
            eventAggregator,
            viewModel,
            SideBarConfiguration)
    {
    }

    /// <summary>
    /// Die <see cref="NavigationSidebar"/> Konfiguration. Welcher Button darf welche View öffnen?
    /// </summary>
    private static readonly ImmutableDictionary<ESideBarNavigationAction, Type> SideBarConfiguration =
        new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.OpenFilterSection, typeof(ErsatzteillisteFilter) },
            {
                ESideBarNavigationAction.PerformSecondarySearch, typeof(DokumentList)
            },
            { ESideBarNavigationAction.ShowReports, typeof(ReportList) }
        }.ToImmutableDictionary();
}
