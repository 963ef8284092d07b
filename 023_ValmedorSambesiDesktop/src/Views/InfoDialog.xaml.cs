/*
 * A content dialog whose content is defined in its XAML.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Views;

public sealed partial class InfoDialog : ContentDialog
{
    public InfoDialog()
    {
        InitializeComponent();
    }
}
