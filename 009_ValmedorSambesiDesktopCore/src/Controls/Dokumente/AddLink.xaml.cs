/*
 * Shows the link-adding form under a save/cancel command bar bound to AddLinkVm, and AddLinkBase
 * closes the generic view base over those two types. A keyboard accelerator runs the view model's
 * cancel command when it may execute, and leaving the link field refreshes the view model's
 * display properties.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente;

public abstract class AddLinkBase : ContentWithCommandBarView<SaveCancelCommandBar, AddLinkVm>
{
    public AddLinkBase(IRegionManager regionManager, AddLinkVm viewModel)
        : base(regionManager, viewModel)
    {
    }
}

public sealed partial class AddLink : AddLinkBase
{
    public AddLink(IRegionManager regionManager, AddLinkVm addDokumentLinkVm)
        : base(regionManager, addDokumentLinkVm)
    {
        InitializeComponent();
    }

    private void KeyboardAccelerator_OnInvoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
    {
        if (DataContext is not AddLinkVm viewModel)
            return;

        if (!viewModel.CancelCommand.CanExecute())
            return;
        viewModel.CancelCommand.Execute();
    }

    /// <summary>
    /// This is an async void handler, so any exception is caught here because no caller could
    /// observe it.
    /// </summary>
    private async void LinkUrlLostFocus(object sender, RoutedEventArgs e)
    {
        try
        {
            await ViewModel.UpdateDokumenteDisplayPropertiesAsync();
        }
        catch (System.Exception ex)
        {
            // The display properties stay as they were when the lookup cannot be completed.
            System.Diagnostics.Debug.WriteLine(ex);
        }
    }
}
