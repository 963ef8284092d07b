using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

/// <summary>
/// Filter sidebar of the measured-value picker; it gets its view model by the view model locator.
/// </summary>
public sealed partial class EinstellungenMesswertAuswahlFilter : ContentSidebarView
{
    public EinstellungenMesswertAuswahlFilter()
    {
        InitializeComponent();
    }

    public EinstellungenMesswertAuswahlFilterVm ViewModel => (EinstellungenMesswertAuswahlFilterVm)DataContext;
}
