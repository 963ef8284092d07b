/*
 * Code-behind of the review detail command bar; it casts DataContext to the detail view model
 * AufgabeKontrollierenDetailVm rather than to a separate command bar model.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren;

public sealed partial class AufgabeKontrollierenDetailCommandBar : CommandBarView
{
    public AufgabeKontrollierenDetailCommandBar()
    {
        InitializeComponent();
    }

    public AufgabeKontrollierenDetailVm ViewModel => (AufgabeKontrollierenDetailVm)DataContext;
}
