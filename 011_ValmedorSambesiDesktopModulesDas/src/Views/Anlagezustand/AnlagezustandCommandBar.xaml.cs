/*
 * Command bar view whose ViewModel property casts its DataContext to ContainerAnlagezustandVm and
 * throws for any other type.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand;

public sealed partial class AnlagezustandCommandBar : CommandBarView
{
    public AnlagezustandCommandBar()
    {
        InitializeComponent();
    }

    public ContainerAnlagezustandVm ViewModel => (ContainerAnlagezustandVm)DataContext;
}
