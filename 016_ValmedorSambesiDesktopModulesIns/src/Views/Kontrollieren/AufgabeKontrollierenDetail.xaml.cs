/*
 * Code-behind for a detail view whose constructor passes the injected region manager, view model
 * and navigation service straight to AufgabeKontrollierenDetailBase.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren;

public sealed partial class AufgabeKontrollierenDetail : AufgabeKontrollierenDetailBase
{
    public AufgabeKontrollierenDetail(IRegionManager regionManager,
        AufgabeKontrollierenDetailVm aufgabeKontrollierenDetailVm, INavigationService navigationService) : base(
        regionManager, aufgabeKontrollierenDetailVm, navigationService)
    {
        // Loads this partial class's XAML markup, which runs only after the base constructor has
        // finished.
        InitializeComponent();
    }
}
