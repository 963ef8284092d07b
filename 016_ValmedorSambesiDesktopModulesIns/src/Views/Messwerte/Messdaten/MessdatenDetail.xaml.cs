/*
 * Code-behind of the detail for one measurement data entry; it passes the region manager,
 * navigation service and view model to MessdatenDetailBase.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten;

/// <summary>
/// Adds or edits one measurement data entry.
/// </summary>
public sealed partial class MessdatenDetail : MessdatenDetailBase
{
    public MessdatenDetail(IRegionManager regionManager, INavigationService navigationService, MessdatenDetailVm viewModel)
        : base(regionManager, navigationService, viewModel)
    {
        InitializeComponent();
    }
}
