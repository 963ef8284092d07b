/*
 * Code-behind for a WinUI user control that builds its XAML layout on construction and exposes its
 * DataContext as a typed view model.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen
{
    public sealed partial class AufgabeDurchfuehrungAufwandContent : UserControl
    {
        public AufgabeDurchfuehrungAufwandContent()
        {
            this.InitializeComponent();
        }


        public AufgabeDurchfuehrungDetailContentVm ViewModel
        {
            get
            {
                // The direct cast yields null while DataContext is unset, and throws
                // InvalidCastException if another type is assigned.
                return (AufgabeDurchfuehrungDetailContentVm)DataContext;
            }
        }
    }
}
