/*
 * A content dialog whose layout comes from its XAML.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Views;

public sealed partial class SambesiMessageBoxDialog : ContentDialog
{
    public SambesiMessageBoxDialog()
    {
        InitializeComponent();
    }
}
