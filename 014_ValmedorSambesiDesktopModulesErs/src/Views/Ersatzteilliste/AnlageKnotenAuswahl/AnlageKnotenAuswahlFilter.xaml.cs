/*
 * Code-behind for a sidebar view that builds its XAML and casts its DataContext to the filter view
 * model on each ViewModel access.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl;

public sealed partial class AnlageKnotenAuswahlFilter : ContentSidebarView
{
    public AnlageKnotenAuswahlFilter()
    {
        InitializeComponent();
    }

    public AnlageKnotenAuswahlFilterVm ViewModel => (AnlageKnotenAuswahlFilterVm)DataContext;
}
