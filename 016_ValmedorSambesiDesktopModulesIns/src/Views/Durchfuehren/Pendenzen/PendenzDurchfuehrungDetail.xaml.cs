using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen;

/// <summary>
/// Carrying out one Pendenz: status, effort and measured values.
/// </summary>
public sealed partial class PendenzDurchfuehrungDetail : PendenzDurchfuehrungDetailBase
{
    public PendenzDurchfuehrungDetail(IRegionManager regionManager, PendenzDurchfuehrungDetailVm viewModel, INavigationService navigationService)
        : base(regionManager, viewModel, navigationService)
    {
        InitializeComponent();
    }
}
