/*
 * WinUI code-behind that loads its XAML markup and exposes its data context as a typed view model.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren
{
    public sealed partial class AufgabeSambesiApiContent : UserControl
    {
        public AufgabeSambesiApiContent()
        
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// The cast throws if DataContext holds another type; a null DataContext yields null.
        /// </summary>
        public AufgabeDetailContentVm ViewModel => (AufgabeDetailContentVm)DataContext;
    }
}
