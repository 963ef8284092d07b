/*
 * Declares a non-generic base that fixes DetailContentView to a save/cancel command bar,
 * EntschaedigungsvorlageDto and its view model, and the XAML partial view derives from it, handing
 * the injected region manager and view model up before loading its markup.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen;
public abstract class EntschaedigungsvorlageDetailBase : DetailContentView<SaveCancelCommandBar, EntschaedigungsvorlageDto, EntschaedigungsvorlageDetailVm>
{
    protected EntschaedigungsvorlageDetailBase(IRegionManager regionManager, EntschaedigungsvorlageDetailVm viewModel) : base(regionManager, viewModel)
    {
    }
}

public sealed partial class EntschaedigungsvorlageDetail : EntschaedigungsvorlageDetailBase
{
    public EntschaedigungsvorlageDetail(IRegionManager regionManager, EntschaedigungsvorlageDetailVm entschaedigungsvorlageDetailVm) : base(regionManager, entschaedigungsvorlageDetailVm)
    {
        // The base constructor has already received the view model when this runs, so the
        // generated markup is built on a fully initialised base.
        InitializeComponent();
    }
}
