/*
 * Hosts the form content of the Gemeinde detail page.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden
{
    public sealed partial class GemeindeDetailContent : UserControl
    {
        /// <summary>
        /// A direct cast of DataContext: null gives null, and any other object type throws
        /// InvalidCastException.
        /// </summary>
        public GemeindeDetailContentVm ViewModel => (GemeindeDetailContentVm)DataContext;

        public GemeindeDetailContent()
        {
            InitializeComponent();
        }
    }
}
