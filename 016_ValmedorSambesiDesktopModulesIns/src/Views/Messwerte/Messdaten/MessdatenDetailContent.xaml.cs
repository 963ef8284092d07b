/*
 * Code-behind for a WinUI user control that builds its XAML content.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten;

public sealed partial class MessdatenDetailContent : UserControl
{
    public MessdatenDetailContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Casts DataContext to the detail view model; any other non-null type throws.
    /// </summary>
    public MessdatenDetailContentVm ViewModel => (MessdatenDetailContentVm)DataContext;
}
