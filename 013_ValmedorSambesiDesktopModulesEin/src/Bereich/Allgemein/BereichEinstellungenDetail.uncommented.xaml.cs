/*
 * View that passes the Prism region manager and its view model to its base, then loads its XAML
 * markup.
 */
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich.Allgemein
{
    public sealed partial class BereichEinstellungenDetail : BereichEinstellungenDetailBase
    {
        public BereichEinstellungenDetail(IRegionManager regionManager, BereichEinstellungenDetailVm viewModel) : base(regionManager, viewModel)
        {
            // Runs after the base constructor, so the base setup is done before the markup loads.
            InitializeComponent();
        }
    }
}
