using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation;

public sealed partial class RisikoIdentifikationCommandBar : CommandBarView
{
    public RisikoIdentifikationCommandBar()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The command bar's DataContext is the identification container's view model.
    /// </summary>
    public ContainerRisikoIdentifikationVm ViewModel => (ContainerRisikoIdentifikationVm)DataContext;
}
