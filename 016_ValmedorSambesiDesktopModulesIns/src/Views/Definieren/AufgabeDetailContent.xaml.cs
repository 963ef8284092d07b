/*
 * Main content of the task detail; ViewModel casts its DataContext to the task-detail content view
 * model.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

public sealed partial class AufgabeDetailContent : UserControl
{
    public AufgabeDetailContent()
    {
        InitializeComponent();
    }

    public AufgabeDetailContentVm ViewModel => (AufgabeDetailContentVm)DataContext;
}
