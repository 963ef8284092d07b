/*
 * Code-behind for a XAML view that hands its injected Prism services and view model to the base
 * class, then loads its markup.
 */
using Prism.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse;

public sealed partial class ContainerRisikoAnalyse : ContainerRisikoAnalyseBase
{
    public ContainerRisikoAnalyse(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator, ContainerRisikoAnalyseVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel)
    {
        // Runs only after the base constructor has received the injected dependencies.
        InitializeComponent();
    }
}
