/*
 * Code-behind of the sidebar filter for the measurement value selection; ViewModel casts
 * DataContext to MesswertAuswahlFilterVm.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

public sealed partial class MesswertAuswahlFilter : ContentSidebarView
{
    public MesswertAuswahlFilter()
    {
        InitializeComponent();
    }

    public MesswertAuswahlFilterVm ViewModel => (MesswertAuswahlFilterVm)DataContext;
}
