using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen.Betrag;

/// <summary>
/// Non-generic base so the XAML root can name it; it pairs a dated amount of a compensation
/// template with its view model and a save/cancel command bar.
/// </summary>
public abstract class BetragDetailBase : DetailContentView<SaveCancelCommandBar, EntschaedigungsvorlageZeitreiheDto, BetragDetailVm>
{
    protected BetragDetailBase(IRegionManager regionManager, BetragDetailVm viewModel)
        : base(regionManager, viewModel)
    {
    }
}
