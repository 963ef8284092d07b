/*
 * WinUI view for adding a document; it hands the region manager and view model to its base, and a
 * keyboard shortcut runs the view model's cancel command.
 */
using Microsoft.UI.Xaml.Input;
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente;

public partial class AddDokument
{
    /// <inheritdoc />
    public AddDokument(
        IRegionManager regionManager,
        AddDokumentVm addDokumentVm) : base(regionManager, addDokumentVm)
    {
        InitializeComponent();
    }


    private void KeyboardAccelerator_OnInvoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
    {
        // Without an AddDokumentVm DataContext, including null, the shortcut does nothing.
        if (DataContext is not AddDokumentVm viewModel)
        {
            return;
        }

        // Cancels only while the command allows it.
        if (viewModel.CancelCommand.CanExecute())
        {
            viewModel.CancelCommand.Execute();
        }
    }
}
