/*
 * Backs a content dialog; its constructor only loads the layout defined in markup, via
 * InitializeComponent.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Core.Controls;

public sealed partial class ValmedorSfDataGridColumnChooserDialog : ContentDialog
{
    public ValmedorSfDataGridColumnChooserDialog()
    {
        InitializeComponent();
    }
}
