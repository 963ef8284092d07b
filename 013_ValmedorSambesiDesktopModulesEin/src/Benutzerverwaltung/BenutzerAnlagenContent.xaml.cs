/*
 * WinUI user control that loads its XAML layout and exposes its DataContext, cast to the user
 * detail view model, for bindings.
 */
using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung;

public sealed partial class BenutzerAnlagenContent : UserControl
{
    public BenutzerAnlagenContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Throws InvalidCastException when DataContext holds another type, and yields null while
    /// DataContext is unset.
    /// </summary>
    public BenutzerDetailContentVm ViewModel => (BenutzerDetailContentVm)DataContext;
}
