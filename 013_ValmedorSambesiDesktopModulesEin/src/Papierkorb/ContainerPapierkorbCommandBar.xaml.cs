/*
 * Code-behind that builds the command bar's XAML and exposes its DataContext cast to
 * ContainerPapierkorbVm, so the cast throws if another type is set.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Papierkorb;

public sealed partial class ContainerPapierkorbCommandBar : CommandBarView
{
    public ContainerPapierkorbCommandBar()
    {
        InitializeComponent();
    }

    public ContainerPapierkorbVm ViewModel => (ContainerPapierkorbVm)DataContext;
}
