/*
 * Code-behind for the identification container view: the constructor hands the region manager,
 * navigation service, event aggregator and view model to the base class, then builds the
 * XAML-defined components.
 */
using Prism.Regions;
using Prism.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation;

public sealed partial class ContainerRisikoIdentifikation : ContainerRisikoIdentifikationBase
{
    public ContainerRisikoIdentifikation(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator, ContainerRisikoIdentifikationVm viewModel) : base(regionManager, navigationService, eventAggregator, viewModel)
    {
        InitializeComponent();
    }
}
