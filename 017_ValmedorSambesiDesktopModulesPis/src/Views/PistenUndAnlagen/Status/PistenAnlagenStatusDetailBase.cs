using Prism.Regions;
using Valmedor.SambesiBackend.Dto.PistenRettungsdienst;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status;

/// <summary>
/// Non-generic base of the status detail, so the view's XAML can derive from it.
/// </summary>
public abstract class PistenAnlagenStatusDetailBase
    : DetailContentView<SaveCancelCommandBar, PistenStatusDto, NavigationAnlageBaum, PistenAnlagenStatusDetailVm>
{
    protected PistenAnlagenStatusDetailBase(IRegionManager regionManager, INavigationService navigationService, PistenAnlagenStatusDetailVm viewModel)
        : base(regionManager, navigationService, viewModel)
    {
    }
}
