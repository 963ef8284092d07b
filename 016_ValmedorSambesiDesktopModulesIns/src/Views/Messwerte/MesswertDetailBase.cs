/*
 * Fixes the generic arguments of the detail content view for a measurement value:
 * MesswertDetailCommandBar, MesswertDto as the edited data, plant tree navigation and
 * MesswertDetailVm. The constructor only forwards its arguments.
 */
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;

/// <summary>
/// Non-generic base so the XAML root element can name it.
/// </summary>
public class MesswertDetailBase : DetailContentView<MesswertDetailCommandBar, MesswertDto, NavigationAnlageBaum, MesswertDetailVm>
{
    public MesswertDetailBase(IRegionManager regionManager, INavigationService navigationService, MesswertDetailVm viewModel)
        : base(regionManager, navigationService, viewModel)
    {
    }
}
