/*
 * Code-behind for a XAML view: it hands the Prism region manager and its view model to the base
 * class, then builds the view from its markup.
 */
namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Material
{
    /// <summary>
    /// MaterialListe.
    /// </summary>
    public sealed partial class MaterialListe : global::Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Material.MaterialListeBase
    {
        /// <summary>
        /// MaterialListe
        /// </summary>
        public MaterialListe(global::Prism.Regions.IRegionManager regionManager, global::Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Material.MaterialListeVm viewModel) : 
                base(regionManager, viewModel)
        {
            // The base constructor has already run with the region manager and view model, so any
            // setup it does comes before the XAML elements exist.
            this.InitializeComponent();
        }
    }
}
