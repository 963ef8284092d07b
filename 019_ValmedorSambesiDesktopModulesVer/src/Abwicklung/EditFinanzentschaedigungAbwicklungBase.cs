/*
 * Base view of the financial-compensation settlement editor; the generic base fixes its command
 * bar, FinanzentschaedigungAbwicklungDto model, contract-management navigation and view model
 * type.
 */
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Abwicklungen;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Navigation;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

/// <summary>
/// Non-generic base for the XAML root of EditFinanzentschaedigungAbwicklung; the twin of
/// EditSachArbeitsentschaedigungAbwicklungBase.
/// </summary>
public abstract class EditFinanzentschaedigungAbwicklungBase : DetailContentView<FinanzentschaedigungAbwicklungDetailCommandBar, FinanzentschaedigungAbwicklungDto, NavigationVertragsmanagement, EditFinanzentschaedigungAbwicklungVm>
{
    /// <summary>
    /// Takes the view model before the navigation service but passes them to the base in the
    /// opposite order; a subclass constructor must follow this signature.
    /// </summary>
    protected EditFinanzentschaedigungAbwicklungBase(IRegionManager regionManager, EditFinanzentschaedigungAbwicklungVm viewModel, INavigationService navigationService)
        : base(regionManager, navigationService, viewModel)
    {
    }
}
