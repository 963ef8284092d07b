/*
 * Code-behind of the measured-value content of a task being carried out; it casts DataContext to
 * the same AufgabeDurchfuehrungDetailContentVm type as the detail content.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren;

public sealed partial class AufgabeDurchfuehrungMesswertContent : UserControl
{
    public AufgabeDurchfuehrungMesswertContent()
    {
        InitializeComponent();
    }

    public AufgabeDurchfuehrungDetailContentVm ViewModel => (AufgabeDurchfuehrungDetailContentVm)DataContext;
}
