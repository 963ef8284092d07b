/*
 * Command bar view for the event group list. Its ViewModel property casts DataContext, so a
 * DataContext of another type throws InvalidCastException.
 */
using Prism.Ioc;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse.Ereignisgruppen;

[RegisterTransient]
public sealed partial class EreignisgruppenListeCommandBar : CommandBarView
{
    public EreignisgruppenListeCommandBar()
    {
        InitializeComponent();
    }

    public EreignisgruppenListeVm ViewModel => (EreignisgruppenListeVm) DataContext;
}
