using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl;

/// <summary>
/// Nested detail to pick the plant nodes a spare part is assigned to.
/// </summary>
public sealed partial class AnlageknotenAuswahlNestedDetail : AnlageknotenAuswahlNestedDetailBase
{
    public AnlageknotenAuswahlNestedDetail(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        AnlageKnotenAuswahlNestedDetailVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel)
    {
        InitializeComponent();
    }
}
