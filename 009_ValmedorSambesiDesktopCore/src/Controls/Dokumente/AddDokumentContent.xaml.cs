/*
 * Declares a WinUI user control that loads its XAML layout on construction and exposes its
 * DataContext as an AddDokumentBaseVm.
 */
namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente
{
    public sealed partial class AddDokumentContent : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        public AddDokumentContent()
        {
                InitializeComponent();
        }

        public global::Valmedor.SambesiDesktop.Core.Controls.Dokumente.AddDokumentBaseVm ViewModel
        {
            get
            {
                // This cast returns null while DataContext is null and throws InvalidCastException
                // if DataContext holds some other type.
                return (global::Valmedor.SambesiDesktop.Core.Controls.Dokumente.AddDokumentBaseVm)this.DataContext;
            }
        }
    }
}
