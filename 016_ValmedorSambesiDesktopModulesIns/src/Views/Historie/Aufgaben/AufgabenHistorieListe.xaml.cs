/*
 * Code-behind of the task history list; it hands the region manager, navigation service, event
 * aggregator and view model to AufgabenHistorieListeBase and then loads its XAML.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben;

/// <summary>
/// History of the executed tasks within the filtered period.
/// </summary>
public sealed partial class AufgabenHistorieListe : AufgabenHistorieListeBase
{
    public AufgabenHistorieListe(IRegionManager regionManager, INavigationService navigationService,
        IEventAggregator eventAggregator, AufgabenHistorieListeVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel)
    {
        InitializeComponent();
    }
}
