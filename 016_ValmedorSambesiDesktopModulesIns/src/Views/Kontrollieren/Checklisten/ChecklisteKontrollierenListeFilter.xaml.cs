/*
 * Code-behind for the sidebar of the checklist check list filter. It derives from
 * ContentSidebarView and adds no behaviour beyond building its XAML content.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten
{
    public sealed partial class ChecklisteKontrollierenListeFilter : ContentSidebarView
    {
        public ChecklisteKontrollierenListeFilter()
        {
            // Builds the controls declared in the matching XAML markup.
            this.InitializeComponent();
        }
    }
}
