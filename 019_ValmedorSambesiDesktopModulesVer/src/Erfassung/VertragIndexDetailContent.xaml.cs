/*
 * WinUI user control that loads its XAML layout and exposes its data context as a typed view
 * model.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung
{
    public sealed partial class VertragIndexDetailContent : UserControl
    {
        public VertragIndexDetailContent()
        {
            this.InitializeComponent();
        }

        public VertragDetailContentVm ViewModel
        {
            // A null DataContext returns null; a DataContext of any other type throws
            // InvalidCastException.
            get { return (VertragDetailContentVm)this.DataContext; }
        }
    }
}
