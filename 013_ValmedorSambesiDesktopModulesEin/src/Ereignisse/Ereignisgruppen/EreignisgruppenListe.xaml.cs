#pragma warning disable CS1591

using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse.Ereignisgruppen
{
    /// <summary>
    /// Ereignisgruppen List View
    /// </summary>
    public sealed partial class EreignisgruppenListe : EreignisgruppeListeBase
    {
        /// <summary>
        /// Constructor of EreignisgruppenListe with dependency injection.
        /// </summary>
        public EreignisgruppenListe(IRegionManager regionManager, EreignisgruppenListeVm viewModel)
            : base(regionManager, viewModel)
        {
            // InitializeComponent runs after the base constructor, so the ViewModel that the
            // x:Bind expressions read is already set when the bindings are created.
            this.InitializeComponent();
        }
    }
}
