/*
 * Code-behind for the link input control that exposes its DataContext as the add-link view model.
 * It starts the existing-link lookup whenever the URL field loses focus.
 */
#nullable enable
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente;

public sealed partial class AddLinkContent : UserControl
{
    public AddLinkContent()
    {
        InitializeComponent();
    }

    public AddLinkBaseVm? ViewModel => (AddLinkBaseVm?)DataContext;

    /// <summary>
    /// The handler is async void, so any exception, including one from a missing view model, must
    /// be caught here.
    /// </summary>
    private async void LinkUrlLostFocus(object sender, RoutedEventArgs e)
    {
        try
        {
            await ViewModel!.UpdateDokumenteDisplayPropertiesAsync();
        }
        catch (System.Exception ex)
        {
            // The display properties stay as they were when the lookup cannot be completed.
            System.Diagnostics.Debug.WriteLine(ex);
        }
    }
}
