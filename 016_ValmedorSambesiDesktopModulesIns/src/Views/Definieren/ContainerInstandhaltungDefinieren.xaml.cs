using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

/// <summary>
/// Screen "Aufgaben definieren": the task definitions of the selected plant node.
/// </summary>
public sealed partial class ContainerInstandhaltungDefinieren : ContainerInstandhaltungDefinierenBase
{
    public ContainerInstandhaltungDefinieren(IRegionManager regionManager, INavigationService navigationService,
        IEventAggregator eventAggregator, ContainerInstandhaltungDefinierenVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel)
    {
        InitializeComponent();
    }
}
