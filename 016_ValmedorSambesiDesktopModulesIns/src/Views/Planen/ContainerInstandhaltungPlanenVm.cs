/*
 * Drives the planning container. It builds two navigation entries, localized as Planungen and
 * Checklisten, whose Tag is the page type to show in the ContentInstandhaltungPlanenRegion. On
 * each change of the selected entry, it sets the header's plant node id to the selected root node.
 * Through the base class, it also registers for a reload on SelectedAnlageKnotenChangedEvent.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen;

public class ContainerInstandhaltungPlanenVm : ContentWithNavigationViewModel
{
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;
    /// <summary>
    /// Nullable because a root node may not be selected.
    /// </summary>
    private int? _anlageKnotenIdToShowInHeader;

    public ContainerInstandhaltungPlanenVm(
        CommandCreator commandCreator,
        INavigationService navigationService,
        IRegionManager regionManager,
        IAnlageBaumInfoService anlageBaumInfoService,
        IEventAggregator eventAggregator,
        IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer)
        : base(commandCreator, navigationService, regionManager, "ContentInstandhaltungPlanenRegion")
    {
        _anlageBaumInfoService = anlageBaumInfoService;
        _stringLocalizer = stringLocalizer;

        SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
    }

    public int? AnlageKnotenIdToShowInHeader
    {
        get => _anlageKnotenIdToShowInHeader;
        set => SetProperty(ref _anlageKnotenIdToShowInHeader, value);
    }

    /// <summary>
    /// Plans and checklists are planned for a whole plant, so the header shows its root node.
    /// </summary>
    protected override void OnSelectedNavigationViewItemChanged()
    {
        // Null when no root node is selected; the value is read again at each change of the
        // selected entry.
        AnlageKnotenIdToShowInHeader = _anlageBaumInfoService.SelectedRootAnlageKnotenId;
    }

    protected override IEnumerable<NavigationViewItem> CreateNavigationMenuItems()
    {
        // The Tag holds the page type for the content region; the order of these yields is the
        // menu order, with plans first.
        yield return new NavigationViewItem { Content = _stringLocalizer["Planungen"], Tag = typeof(PlanungListe) };
        yield return new NavigationViewItem { Content = _stringLocalizer["Checklisten"], Tag = typeof(ChecklistePlanenListe) };
    }
}
