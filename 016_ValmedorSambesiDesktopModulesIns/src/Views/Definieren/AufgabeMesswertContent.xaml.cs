/*
 * Measurement-value tab of the task detail; ViewModel casts DataContext, so another DataContext
 * type throws InvalidCastException.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

public sealed partial class AufgabeMesswertContent : UserControl
{
    public AufgabeMesswertContent()
    {
        InitializeComponent();
    }

    public AufgabeDetailContentVm ViewModel => (AufgabeDetailContentVm)DataContext;
}
