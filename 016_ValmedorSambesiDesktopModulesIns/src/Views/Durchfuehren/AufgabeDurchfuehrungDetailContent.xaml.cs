/*
 * Code-behind of the detail content for carrying out a task; ViewModel casts DataContext to
 * AufgabeDurchfuehrungDetailContentVm.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren;

public sealed partial class AufgabeDurchfuehrungDetailContent : UserControl
{
    public AufgabeDurchfuehrungDetailContent()
    {
        InitializeComponent();
    }

    public AufgabeDurchfuehrungDetailContentVm ViewModel => (AufgabeDurchfuehrungDetailContentVm)DataContext;
}
