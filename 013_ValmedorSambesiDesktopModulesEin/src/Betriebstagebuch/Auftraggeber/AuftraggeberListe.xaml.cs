/*
 * Code-behind for a XAML view that hands its region manager and view model to the base class.
 */
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Auftraggeber;

public sealed partial class AuftraggeberListe : AuftraggeberListeBase
{
    public AuftraggeberListe(IRegionManager regionManager, AuftraggeberListeVm viewModel) : base(regionManager, viewModel)
    {
        // Loads the XAML-defined controls after the base constructor has run.
        InitializeComponent();
    }
}
