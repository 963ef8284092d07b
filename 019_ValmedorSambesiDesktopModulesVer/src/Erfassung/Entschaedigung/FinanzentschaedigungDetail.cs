/*
 * Declares the detail view for a financial compensation entry. It combines the save/cancel command
 * bar, the DTO type, the navigation target and FinanzentschaedigungDetailVm in the generic
 * DetailContentView.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Navigation;
namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung.Entschaedigung;

/// <summary>
/// Closes DetailContentView over this entry's types and hands the injected view model to it.
/// </summary>
public abstract class FinanzentschaedigungDetailBase : DetailContentView<SaveCancelCommandBar, FinanzentschaedigungDto, NavigationVertragsmanagement, FinanzentschaedigungDetailVm>
{
    protected FinanzentschaedigungDetailBase(IRegionManager regionManager, FinanzentschaedigungDetailVm viewModel, INavigationService navigationService) : base(regionManager, navigationService, viewModel)
    {
    }
}

public partial class FinanzentschaedigungDetail : FinanzentschaedigungDetailBase
{
    public FinanzentschaedigungDetail(IRegionManager regionManager, FinanzentschaedigungDetailVm finanzentschaedigungDetailVm, INavigationService navigationService) : base(regionManager, finanzentschaedigungDetailVm, navigationService)
    {
        // Builds the controls declared in the markup part of this partial class.
        InitializeComponent();
    }
}
