using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status;

/// <summary>
/// Sets the status of one or more selected slopes and lifts (opened from the status list).
/// </summary>
public sealed partial class PistenAnlagenStatusDetail : PistenAnlagenStatusDetailBase
{
    public PistenAnlagenStatusDetail(IRegionManager regionManager, INavigationService navigationService, PistenAnlagenStatusDetailVm viewModel)
        : base(regionManager, navigationService, viewModel)
    {
        InitializeComponent();
    }
}
