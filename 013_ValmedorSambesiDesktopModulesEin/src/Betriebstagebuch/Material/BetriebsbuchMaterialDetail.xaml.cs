namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Material
{
    /// <summary>
    /// BetriebsbuchMaterialDetail
    /// </summary>
    public sealed partial class BetriebsbuchMaterialDetail : BetriebsbuchMaterialDetailBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BetriebsbuchMaterialDetail"/> class.
        /// </summary>
        public BetriebsbuchMaterialDetail(Prism.Regions.IRegionManager regionManager, Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Material.BetriebsbuchMaterialDetailVm viewModel) : base(regionManager, viewModel)
        {
            // Builds the header, error list and content form declared in the XAML; its x:Bind
            // paths read ViewModel, which the base constructor receives before this runs.
            this.InitializeComponent();
        }
    }
}
