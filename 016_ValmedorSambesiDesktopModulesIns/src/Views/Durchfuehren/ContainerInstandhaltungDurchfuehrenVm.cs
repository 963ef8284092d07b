/*
 * View model for the container that offers two navigation entries, Checklisten and Pendenzen, each
 * tagged with the type of its target list view. When the selected entry changes, it updates the
 * plant node id shown in the header from the tree info service. It passes the shared region name
 * to its base and subscribes to reload on plant node selection changes.
 */
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Checklisten;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren.Pendenzen;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren;

public class ContainerInstandhaltungDurchfuehrenVm : ContentWithNavigationViewModel
{
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly IValmedorStringLocalizer<strings.LocInstandhaltung> _stringLocalizer;
    private int? _anlageKnotenIdToShowInHeader;

    public ContainerInstandhaltungDurchfuehrenVm(
        CommandCreator commandCreator,
        IEventAggregator eventAggregator,
        IAnlageBaumInfoService anlageBaumInfoService,
        INavigationService navigationService,
        IRegionManager regionManager,
        IValmedorStringLocalizer<strings.LocInstandhaltung> stringLocalizer)
        : base(commandCreator, navigationService, regionManager, "ContentInstandhaltungDurchfuehrenRegion")
    {
        _anlageBaumInfoService = anlageBaumInfoService;
        _stringLocalizer = stringLocalizer;

        // The base class reloads whenever another plant node is selected in the tree.
        SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
    }

    public int? AnlageKnotenIdToShowInHeader
    {
        get => _anlageKnotenIdToShowInHeader;
        set => SetProperty(ref _anlageKnotenIdToShowInHeader, value);
    }

    #region Base Class Overrides

    /// <summary>
    /// The Checklisten entry shows the root node id, while any other entry or no selection shows
    /// the selected node id. For example, a tag of typeof(PendenzenDurchfuehrenListe) yields
    /// SelectedAnlageKnotenId.
    /// </summary>
    protected override void OnSelectedNavigationViewItemChanged()
    {
        AnlageKnotenIdToShowInHeader = SelectedNavigationViewItem?.Tag is Type type
           && type == typeof(ChecklisteDurchfuehrenListe)
           ? _anlageBaumInfoService.SelectedRootAnlageKnotenId
           : _anlageBaumInfoService.SelectedAnlageKnotenId;
    }

    /// <summary>
    /// The Tag types drive the comparison in OnSelectedNavigationViewItemChanged, so changing the
    /// Checklisten tag changes which header id is shown. As an iterator, this method creates new
    /// items on each enumeration.
    /// </summary>
    protected override IEnumerable<NavigationViewItem> CreateNavigationMenuItems()
    {
        var checklistenNavigationViewItem = new NavigationViewItem
        {
            Content = _stringLocalizer["Checklisten"],
            Tag = typeof(ChecklisteDurchfuehrenListe),
        };
        yield return checklistenNavigationViewItem;

        var pendenzenNavigationViewItem = new NavigationViewItem
        {
            Content = _stringLocalizer["Pendenzen"],
            Tag = typeof(PendenzenDurchfuehrenListe),
        };
        yield return pendenzenNavigationViewItem;
    }

    #endregion Base Class Overrides
}
