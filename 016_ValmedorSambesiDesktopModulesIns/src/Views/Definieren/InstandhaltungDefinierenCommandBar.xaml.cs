using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

public sealed partial class InstandhaltungDefinierenCommandBar : CommandBarView
{
    public InstandhaltungDefinierenCommandBar()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The command bar binds to the view model of the task definition list.
    /// </summary>
    public ContainerInstandhaltungDefinierenVm ViewModel => (ContainerInstandhaltungDefinierenVm)DataContext;
}
