/*
 * WinUI control code-behind that loads its XAML layout and exposes its DataContext as a typed view
 * model.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen
{
    public sealed partial class EntschaedigungsvorlageDetailContent : UserControl
    {
        public EntschaedigungsvorlageDetailContent()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Casts on each read: another DataContext type throws InvalidCastException, and an unset
        /// DataContext returns null.
        /// </summary>
        public EntschaedigungsvorlageDetailContentVm ViewModel => (EntschaedigungsvorlageDetailContentVm)DataContext;
    }
}
