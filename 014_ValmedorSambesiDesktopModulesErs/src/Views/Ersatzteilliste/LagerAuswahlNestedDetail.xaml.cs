using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

/// <summary>
/// Nested detail to pick the storage locations of a spare part.
/// </summary>
public sealed partial class LagerAuswahlNestedDetail : LagerAuswahlNestedDetailBase
{
    public LagerAuswahlNestedDetail(IRegionManager regionManager, INavigationService navigationService, LagerAuswahlNestedDetailVm viewModel)
        : base(regionManager, navigationService, viewModel)
    {
        InitializeComponent();
    }
}
