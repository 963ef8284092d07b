using System.Collections.Immutable;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

/// <summary>
/// Non-generic base of the spare-part detail. The sidebar starts with the view model's documents configuration;
/// the view model switches it when the history tab is entered or left.
/// </summary>
public abstract class ErsatzteilDetailBase
    : DetailContentViewWithSidebar<SaveCancelCommandBar, ErsatzteilDefinitionDto, NavigationAnlageBaum, ErsatzteilDetailVm>
{
    protected ErsatzteilDetailBase(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ErsatzteilDetailVm viewModel)
        : base(regionManager, navigationService, eventAggregator, viewModel, viewModel.SideBarConfiguration.VisibleTabs.ToImmutableDictionary())
    {
    }
}
