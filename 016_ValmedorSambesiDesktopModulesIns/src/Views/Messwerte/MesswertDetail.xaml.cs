/*
 * Code-behind of the detail for one measurement value; it passes the region manager, navigation
 * service and view model to MesswertDetailBase.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;

/// <summary>
/// Adds or edits one measurement value.
/// </summary>
public sealed partial class MesswertDetail : MesswertDetailBase
{
    public MesswertDetail(IRegionManager regionManager, INavigationService navigationService, MesswertDetailVm viewModel)
        : base(regionManager, navigationService, viewModel)
    {
        InitializeComponent();
    }
}
