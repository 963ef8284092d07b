/*
 * Dialog for choosing a Mandant.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Views;

public sealed partial class MandantAuswahlDialog : ContentDialog
{
    public MandantAuswahlDialog(MandantAuswahlDialogVm viewModel)
    {
        // Set before InitializeComponent, so ViewModel is already usable while the XAML loads.
        DataContext = viewModel;
        InitializeComponent();
    }

    public MandantAuswahlDialogVm ViewModel => (MandantAuswahlDialogVm)DataContext;
}
