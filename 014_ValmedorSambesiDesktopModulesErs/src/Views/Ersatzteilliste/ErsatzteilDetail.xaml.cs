/*
 * A view that hands its Prism region manager, navigation service, event aggregator and view model
 * to ErsatzteilDetailBase, then builds its XAML-declared controls.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste
{
    public sealed partial class ErsatzteilDetail : ErsatzteilDetailBase
    {
        public ErsatzteilDetail(IRegionManager regionManager, INavigationService navigationService, IEventAggregator eventAggregator, ErsatzteilDetailVm ersatzteilDetailVm)
            : base(regionManager, navigationService, eventAggregator, ersatzteilDetailVm)
        {
            // This runs after the base constructor, so the base setup finishes before the markup's
            // controls exist.
            this.InitializeComponent();
        }
    }
}
