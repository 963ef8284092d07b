/*
 * Amount detail view: takes its region manager and BetragDetailVm by injection, hands both to
 * BetragDetailBase, then builds its XAML.
 */
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag;

public sealed partial class BetragDetail : BetragDetailBase
{
    public BetragDetail(IRegionManager regionManager, BetragDetailVm viewModel) : base(regionManager, viewModel)
    {
        InitializeComponent();
    }
}
