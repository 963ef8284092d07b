/*
 * Code-behind for a nested selection view of Messwerte. The constructor hands the Prism services
 * and the view model to the base class and loads the XAML, and a keyboard accelerator triggers the
 * view model's cancel command.
 */
using Microsoft.UI.Xaml.Input;
using Prism.Events;
using Prism.Ioc;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

public sealed partial class MesswertAuswahlNestedDetail : MesswertAuswahlNestedDetailBase
{
    public MesswertAuswahlNestedDetail(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator,
        MesswertAuswahlNestedDetailVm vertragspartnerAuswahlNestedDetailVm)
        : base(regionManager,navigationService,eventAggregator,vertragspartnerAuswahlNestedDetailVm)
    {
        InitializeComponent();
    }

    /// <summary>
    /// Does nothing unless the DataContext is a MesswertAuswahlNestedDetailVm and its CancelCommand
    /// can execute at that moment.
    /// </summary>
    private void KeyboardAccelerator_OnInvoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
    {
        if (DataContext is not MesswertAuswahlNestedDetailVm vm)
        {
            return;
        }

        if (!vm.CancelCommand.CanExecute())
        {
            return;
        }

        vm.CancelCommand.Execute();
    }
}
