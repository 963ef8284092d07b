using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm.Ui;

/// <summary>
/// A view shown as container in a region, without command bar; it can be left unless its view model refuses.
/// </summary>
public abstract class RegionAsContainerView : ContentWithoutCommandBarView
{
    protected RegionAsContainerView(IRegionManager regionManager) : base(regionManager)
    {
    }

    public override bool CanNavigateAway()
    {
        return DataContext is ICanNavigateAwayViewModel viewModel ? viewModel.CanNavigateAway() : base.CanNavigateAway();
    }
}
