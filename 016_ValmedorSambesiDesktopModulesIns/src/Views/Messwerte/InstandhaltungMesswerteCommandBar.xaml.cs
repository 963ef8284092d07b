/*
 * Code-behind for the Messwerte command bar: builds its XAML content and exposes DataContext cast
 * to ContainerInstandhaltungMesswerteVm.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;

public sealed partial class InstandhaltungMesswerteCommandBar : CommandBarView
{
    public InstandhaltungMesswerteCommandBar()
    {
        InitializeComponent();
    }

    public ContainerInstandhaltungMesswerteVm ViewModel => (ContainerInstandhaltungMesswerteVm)DataContext;
}
