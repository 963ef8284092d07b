/*
 * Provides a partner selection screen for contract entry. A view model loads the contact list from
 * the backend, and a view binds that view model to a selection command bar and contract-management
 * navigation. A keyboard shortcut on the view runs the view model's cancel command when cancelling
 * is currently allowed.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung;

public class VertragspartnerAuswahlNestedDetailVm : SelectionViewModel<KontaktListDto>
{
    /// <summary>
    /// Injected through the constructor and used only by LoadAsync to fetch contacts.
    /// </summary>
    private readonly ISambesiBackendClient _sambesiBackendClient;

    public VertragspartnerAuswahlNestedDetailVm(ISambesiBackendClient sambesiBackendClient, 
        CommandCreatorAsync commandCreatorAsync, 
        CommandCreator commandCreator,
        INavigationService navigationService, 
        IMessageBoxController messageBoxController)
        : base(commandCreator, commandCreatorAsync, navigationService, messageBoxController)
    {
        _sambesiBackendClient = sambesiBackendClient;
    }

    /// <summary>
    /// The navigation parameters are ignored, so every load returns the full contact list however
    /// the view was reached. The inherited CancellationToken is passed along so an in-flight
    /// request can be stopped.
    /// </summary>
    protected override async Task<ObservableCollection<KontaktListDto>> LoadAsync(NavigationParameters? navigationParameters)
    {
        return await _sambesiBackendClient.GetAsync<KontaktListDto>("verwaltung/kontakt", CancellationToken);
    }
}

/// <summary>
/// Fixes the generic arguments in a non-generic class, which the XAML partial class below derives
/// from. It only forwards its dependencies, with false as the base's last argument.
/// </summary>
public abstract class VertragspartnerAuswahlNestedDetailBase : ContentWithCommandBarAndNavigationView<SelectionCommandBar, NavigationVertragsmanagement, VertragspartnerAuswahlNestedDetailVm>
{
    protected VertragspartnerAuswahlNestedDetailBase(IRegionManager regionManager, 
        INavigationService navigationService, VertragspartnerAuswahlNestedDetailVm viewModel) 
        : base(regionManager, navigationService, viewModel, false)
    {
    }
}

public sealed partial class VertragspartnerAuswahlNestedDetail : VertragspartnerAuswahlNestedDetailBase
{
    #region VertragspartnerAuswahlNestedDetail

    public VertragspartnerAuswahlNestedDetail(IRegionManager regionManager, 
        INavigationService navigationService, 
        VertragspartnerAuswahlNestedDetailVm vertragspartnerAuswahlNestedDetailVm)
        : base(regionManager, navigationService, vertragspartnerAuswahlNestedDetailVm)
    {
        this.InitializeComponent();
    }

    #endregion
    private void KeyboardAccelerator_OnInvoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
    {
        // If the DataContext is not this view model, the shortcut does nothing.
        if (DataContext is not VertragspartnerAuswahlNestedDetailVm vm)
        {
            return;
        }

        // Checking CanExecute first keeps the shortcut from running cancel while the command is
        // disabled.
        if (vm.CancelCommand.CanExecute())
        {
            vm.CancelCommand.Execute();
        }
    }
}
