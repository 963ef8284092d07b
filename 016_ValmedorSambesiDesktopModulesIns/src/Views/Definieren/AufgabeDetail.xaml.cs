using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

/// <summary>
/// Detail of one task definition: general data, effort, linked measurement values and Sambesi API.
/// </summary>
public sealed partial class AufgabeDetail : AufgabeDetailBase
{
    public AufgabeDetail(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator,
        AufgabeDetailVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel)
    {
        InitializeComponent();
    }
}
