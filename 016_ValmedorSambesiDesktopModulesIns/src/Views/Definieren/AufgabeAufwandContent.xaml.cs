/*
 * Effort tab of the task detail, bound to the shared task-detail content view model through
 * DataContext.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

public sealed partial class AufgabeAufwandContent : UserControl
{
    public AufgabeAufwandContent()
    {
        InitializeComponent();
    }

    public AufgabeDetailContentVm ViewModel => (AufgabeDetailContentVm)DataContext;
}
