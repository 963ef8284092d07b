/*
 * Code-behind for the Lager command bar, exposing its DataContext as ContainerLagerVm.
 */
namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager;

public partial class LagerCommandBar
{
    public LagerCommandBar()
    {
        InitializeComponent();
    }

    public ContainerLagerVm ViewModel => (ContainerLagerVm)DataContext;
}
