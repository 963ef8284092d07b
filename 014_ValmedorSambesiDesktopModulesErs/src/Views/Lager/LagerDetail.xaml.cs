/*
 * Code-behind of the storage-location editor: the constructor passes region manager, navigation
 * service and view model to the base, then loads the XAML.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager;

/// <summary>
/// Adds or edits one storage location.
/// </summary>
public sealed partial class LagerDetail : LagerDetailBase
{
    public LagerDetail(IRegionManager regionManager, INavigationService navigationService, LagerDetailVm viewModel)
        : base(regionManager, navigationService, viewModel)
    {
        InitializeComponent();
    }
}
