/*
 * Code-behind of the review detail content; ViewModel casts DataContext to
 * AufgabeKontrollierenDetailContentVm.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren;

public sealed partial class AufgabeKontrollierenDetailContent : UserControl
{
    public AufgabeKontrollierenDetailContent()
    {
        InitializeComponent();
    }

    public AufgabeKontrollierenDetailContentVm ViewModel => (AufgabeKontrollierenDetailContentVm)DataContext;
}
