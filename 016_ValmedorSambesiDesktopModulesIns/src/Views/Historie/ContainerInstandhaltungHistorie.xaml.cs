using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie;

public sealed partial class ContainerInstandhaltungHistorie : ContainerInstandhaltungHistorieBase
{
    public ContainerInstandhaltungHistorie(IRegionManager regionManager, Core.Interfaces.INavigationService navigationService) : base(regionManager, navigationService)
    {
        InitializeComponent();
        // The name must match the region name passed to the view model's base constructor, or
        // navigation finds no region to show the history pages in.
        Prism.Regions.RegionManager.SetRegionName(ContentInstandhaltungHistorieRegionControl, "ContentInstandhaltungHistorieRegion");
        // The control is created by XAML, so it gets the region manager attached explicitly here;
        // both steps need InitializeComponent to have run first.
        Prism.Regions.RegionManager.SetRegionManager(ContentInstandhaltungHistorieRegionControl, regionManager);
    }

    public ContainerInstandhaltungHistorieVm ViewModel => (ContainerInstandhaltungHistorieVm)DataContext;
}

#if false // Second copy of ContainerInstandhaltungHistorieBase (older navigation-view version); the other copy is built.
public abstract class ContainerInstandhaltungHistorieBase(
    IRegionManager regionManager,
    Core.Interfaces.INavigationService navigationService)
    : ContainerWithNavigationView<ContainerInstandhaltungHistorieVm>(regionManager, navigationService);
#endif

public class ContainerInstandhaltungHistorieVm : ContentWithNavigationViewModel
{
    private readonly Services.Interfaces.IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly Services.Interfaces.Lokalisierung.IValmedorStringLocalizer<strings.LocInstandhaltung> _stringLocalizer;
    private int? _selectedAnlageKnotenId;

    public ContainerInstandhaltungHistorieVm(
        Common.Prism.Core.Commands.CommandCreator commandCreator,
        Prism.Events.IEventAggregator eventAggregator,
        Core.Interfaces.INavigationService navigationService,
        IRegionManager regionManager,
        Services.Interfaces.IAnlageBaumInfoService anlageBaumInfoService,
        Services.Interfaces.Lokalisierung.IValmedorStringLocalizer<strings.LocInstandhaltung> stringLocalizer)
        : base(commandCreator, navigationService, regionManager, "ContentInstandhaltungHistorieRegion")
    {
        _anlageBaumInfoService = anlageBaumInfoService;
        _stringLocalizer = stringLocalizer;
        // Every SelectedAnlageKnotenChangedEvent calls Reload, so the header follows the node
        // chosen in the plant tree.
        SubscribeForReload<Core.Events.SelectedAnlageKnotenChangedEvent>(eventAggregator);
    }

    public int? SelectedAnlageKnotenId
    {
        get => _selectedAnlageKnotenId;
        set => SetProperty(ref _selectedAnlageKnotenId, value);
    }

    public override void Reload()
    {
        base.Reload();
        // Read after base.Reload; null leaves the header with no node.
        SelectedAnlageKnotenId = _anlageBaumInfoService.SelectedAnlageKnotenId;
    }

    protected override IEnumerable<NavigationViewItem> CreateNavigationMenuItems()
    {
        // The Tag holds the view type to navigate to in the region; this is the only menu entry.
        yield return new NavigationViewItem { Content = _stringLocalizer["Aufgaben"], Tag = typeof(Aufgaben.AufgabenHistorieListe) };
    }
}
