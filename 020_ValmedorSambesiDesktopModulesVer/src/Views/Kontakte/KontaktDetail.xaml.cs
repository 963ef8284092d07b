/*
 * Declares the contact detail view opened by ContainerKontakteVm in MainRegion for both adding and
 * editing. KontaktDetailBase closes the generic DetailContentView over SaveCancelCommandBar,
 * KontaktDto, NavigationAnlageBaum and KontaktDetailVm. KontaktDetail is the concrete XAML page
 * built on that base.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Verwaltung.Views.Kontakte;

public abstract class KontaktDetailBase : DetailContentView<SaveCancelCommandBar, KontaktDto, NavigationAnlageBaum, KontaktDetailVm>
{
    protected KontaktDetailBase(IRegionManager regionManager, INavigationService navigationService, KontaktDetailVm viewModel)
        : base(regionManager, navigationService, viewModel)
    {
    }
}

public sealed partial class KontaktDetail : KontaktDetailBase
{
    public KontaktDetail(IRegionManager regionManager, INavigationService navigationService, KontaktDetailVm viewModel)
        : base(regionManager, navigationService, viewModel)
    {
        // Loads the XAML markup, after the base constructor has taken the view model.
        InitializeComponent();
    }
}
