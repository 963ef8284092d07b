/*
 * WinUI user control that loads its XAML layout and exposes its DataContext as a typed view model.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte
{
    /// <summary>
    /// MesswertDetailContent
    /// </summary>
    public sealed partial class MesswertDetailContent : UserControl
    {
        /// <summary>
        /// MesswertDetailContent
        /// </summary>
        public MesswertDetailContent()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reads DataContext on each access: yields null while unset, and throws
        /// InvalidCastException if it holds another type.
        /// </summary>
        public MesswertDetailContentVm ViewModel => (MesswertDetailContentVm)this.DataContext;
    }
}
