/*
 * Code-behind of the sidebar filter for the task definitions; ViewModel casts DataContext and
 * throws InvalidCastException when an object of another type is set.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

public sealed partial class InstandhaltungDefinierenFilter : ContentSidebarView
{
    public InstandhaltungDefinierenFilter()
    {
        InitializeComponent();
    }

    public InstandhaltungDefinierenFilterVm ViewModel => (InstandhaltungDefinierenFilterVm)DataContext;
}
