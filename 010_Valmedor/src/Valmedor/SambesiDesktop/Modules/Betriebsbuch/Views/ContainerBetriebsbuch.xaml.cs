/*
 * Logbook container view. Injection supplies the region manager, navigation service, event
 * aggregator and ContainerBetriebsbuchVm, which go to the base before the XAML is built.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;

public sealed partial class ContainerBetriebsbuch : ContainerBetriebsbuchBase
{
    public ContainerBetriebsbuch(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ContainerBetriebsbuchVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel)
    {
        InitializeComponent();
    }
}
