/*
 * Code-behind for a XAML view: it loads its markup when constructed and exposes its DataContext as
 * a typed view model.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen
{
    public sealed partial class KonfigurationBetriebsbuchDetailContent
    {
        public KonfigurationBetriebsbuchDetailContent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast yields null when DataContext is unset and throws InvalidCastException when it
        /// holds another type.
        /// </summary>
        public KonfigurationBetriebsbuchDetailContentVm ViewModel =>
            (KonfigurationBetriebsbuchDetailContentVm)DataContext;
    }
}
