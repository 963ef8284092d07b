/*
 * Detail view for an event group; the constructor passes the region manager and view model to the
 * base, then loads the XAML.
 */
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse.Ereignisgruppen;

public sealed partial class EreignisgruppeDetail : EreignisgruppeDetailBase
{
  public EreignisgruppeDetail(IRegionManager regionManager, EreignisgruppeDetailVm viewModel) : base(
    regionManager,
    viewModel)
  {
    InitializeComponent();
  }
}
