/*
 * Drives the inspection container. It offers a two-entry navigation menu, Checklisten then
 * Pendenzen, whose items carry their target view types, and targets the region that the container
 * view registers. The constructor subscribes for reloads on SelectedAnlageKnotenChangedEvent. Each
 * change of the selected menu item recomputes which plant node id the header shows. The Pendenzen
 * list uses the currently selected node, and every other case uses the root node.
 */
using Prism.Events;
using Prism.Ioc;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Microsoft.UI.Xaml.Controls;
using System.Collections.Generic;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren;

public class ContainerInstandhaltungKontrollierenVm : ContentWithNavigationViewModel
{
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;
    /// <summary>
    /// This field stays null until the first selection change, or when the service supplies null.
    /// </summary>
    private int? _anlageKnotenIdToShowInHeader;

    public ContainerInstandhaltungKontrollierenVm(
        CommandCreator commandCreator,
        INavigationService navigationService,
        IRegionManager regionManager,
        IAnlageBaumInfoService anlageBaumInfoService,
        IEventAggregator eventAggregator,
        IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer)
        : base(commandCreator, navigationService, regionManager, "ContentInstandhaltungKontrollierenRegion")
    {
        _anlageBaumInfoService = anlageBaumInfoService;
        _stringLocalizer = stringLocalizer;

        SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
    }

    public int? AnlageKnotenIdToShowInHeader
    {
        get => _anlageKnotenIdToShowInHeader;
        // SetProperty lets bindings on the header see the new id.
        set => SetProperty(ref _anlageKnotenIdToShowInHeader, value);
    }

    protected override void OnSelectedNavigationViewItemChanged()
    {
        // The tag is compared by type. Selecting Checklisten, no item or an item with a non-type
        // tag gives the root node id, and only Pendenzen gives the selected node id.
        AnlageKnotenIdToShowInHeader = SelectedNavigationViewItem?.Tag as System.Type == typeof(PendenzenKontrollierenListe)
            ? _anlageBaumInfoService.SelectedAnlageKnotenId
            : _anlageBaumInfoService.SelectedRootAnlageKnotenId;
    }

    protected override IEnumerable<NavigationViewItem> CreateNavigationMenuItems()
    {
        // The Tag holds the view type that OnSelectedNavigationViewItemChanged compares against,
        // and the yield order sets the menu order.
        yield return new NavigationViewItem { Content = _stringLocalizer["Checklisten"], Tag = typeof(ChecklisteKontrollierenListe) };
        yield return new NavigationViewItem { Content = _stringLocalizer["Pendenzen"], Tag = typeof(PendenzenKontrollierenListe) };
    }
}
