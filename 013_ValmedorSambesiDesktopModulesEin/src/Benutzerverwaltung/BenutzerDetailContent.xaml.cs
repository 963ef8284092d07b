/*
 * Code-behind for a XAML user control that loads its markup and exposes its DataContext as a typed
 * view model.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung
{
    /// <summary>
    /// BenutzerDetailContent.
    /// </summary>
    public sealed partial class BenutzerDetailContent : UserControl
    {
        public BenutzerDetailContent()
        {
            InitializeComponent();
        }

        public BenutzerDetailContentVm ViewModel
        {
            get
            {
                // The cast returns null while DataContext is unset and throws InvalidCastException
                // if it holds another type.
                return (BenutzerDetailContentVm)DataContext;
            }
        }
    }
}
