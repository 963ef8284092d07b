/*
 * Code-behind for a view whose constructor hands the region manager and its view model to the base
 * constructor, then builds the XAML-declared controls.
 */
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Prozesse;

/// <summary>
///     Interaction logic for AufgabeProzessListe.xaml
/// </summary>
public sealed partial class AufgabeProzessListe
{
    public AufgabeProzessListe(IRegionManager regionManager,
        AufgabeProzessListeVm viewModel)
        : base(regionManager, viewModel)
    {
        // Runs after the base constructor, so the view model is passed on before the controls
        // exist.
        this.InitializeComponent();
    }
}
