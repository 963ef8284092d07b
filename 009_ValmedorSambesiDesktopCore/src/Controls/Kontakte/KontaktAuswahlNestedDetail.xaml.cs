/*
 * Code-behind for the nested contact-selection view: it hands the region manager, navigation
 * service and its view model to the shared base class, then loads the XAML-defined layout.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;
namespace Valmedor.SambesiDesktop.Core.Controls.Kontakte
{
    public sealed partial class KontaktAuswahlNestedDetail : global::Valmedor.SambesiDesktop.Core.Controls.Kontakte.KontaktAuswahlNestedDetailBase
    {
        public KontaktAuswahlNestedDetail(IRegionManager regionManager, INavigationService navigationService, KontaktAuswahlNestedDetailVm viewModel) : base(regionManager, navigationService, viewModel)
        {
            InitializeComponent();
        }
    }
}
