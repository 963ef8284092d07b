namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

using Prism.Regions;

public sealed partial class KonfigurationBetriebsbuchDetail : KonfigurationBetriebsbuchDetailBase
{
    /// <summary>
    /// Registers the page with the region manager and view model through the shared detail base
    /// class.
    /// </summary>
    public KonfigurationBetriebsbuchDetail(IRegionManager regionManager, KonfigurationBetriebsbuchDetailVm viewModel) : base(regionManager, viewModel)
    {
        // Builds the XAML tree, whose x:Bind bindings read ViewModel set by the base constructor.
        this.InitializeComponent();
    }
}
