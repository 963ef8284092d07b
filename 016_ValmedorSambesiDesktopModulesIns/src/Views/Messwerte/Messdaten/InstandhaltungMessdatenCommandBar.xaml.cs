/*
 * Code-behind for the measurement data command bar that exposes its DataContext as the container
 * view model for its bindings.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten;

public sealed partial class InstandhaltungMessdatenCommandBar : CommandBarView
{
    public InstandhaltungMessdatenCommandBar()
    {
        this.InitializeComponent();
    }

    public ContainerInstandhaltungMessdatenVm ViewModel => (ContainerInstandhaltungMessdatenVm)DataContext;
}
