/*
 * Code-behind of the measurement value filter sidebar; ViewModel casts DataContext to
 * InstandhaltungMesswerteFilterVm.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;

public sealed partial class InstandhaltungMesswerteFilter : ContentSidebarView
{
    public InstandhaltungMesswerteFilter()
    {
        InitializeComponent();
    }

    public InstandhaltungMesswerteFilterVm ViewModel => (InstandhaltungMesswerteFilterVm)DataContext;
}
