/*
 * Loads the services list command bar from XAML and exposes its data context, cast to
 * DiensteListeVm, for the bindings.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Dienste;

public sealed partial class DiensteListeCommandBar : CommandBarView
{
    public DiensteListeCommandBar()
    {
        this.InitializeComponent();
    }

    public DiensteListeVm ViewModel => (DiensteListeVm)this.DataContext;
}
