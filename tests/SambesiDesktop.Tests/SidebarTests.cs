/*
 * Tests the sidebar host by building NavigationRootControlVm over a Unity container that holds
 * what its tab view models need, then publishing SideBarNavigationChangedEvent on a per-test
 * EventAggregator as the screens do and inspecting SidebarTabs. The resolver set in the
 * constructor maps each tab view type to a view model type named with a "Vm" suffix in the same
 * assembly, which is what the assertions on view model types follow. The tests cover tab order and
 * types, keeping a screen's filter view model when its configuration comes back, reports loading
 * once their tab is shown, and a filter's apply command reaching a list over the shared
 * aggregator. Until comes from RisikoTests.
 */
using System.Collections.Immutable;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Prism.Events;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Regions;
using Prism.Unity;
using SambesiDesktop.Tests.Infrastructure;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Historie;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Controls.Reports;
using Valmedor.SambesiDesktop.Core.Controls.Sidebar;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.GuiServices;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben;
using Valmedor.SambesiDesktop.Navigation;
using Valmedor.SambesiDesktop.Services;
using Valmedor.SambesiDesktop.Services.Reports;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.Reports;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.strings;
using Xunit;
using static SambesiDesktop.Tests.RisikoTests;

namespace SambesiDesktop.Tests;

/// <summary>
/// The sidebar host (NavigationRootControlVm): a screen's sidebar configuration, published as the screens do, becomes
/// its tabs with the view models the program's convention names; the filters reach their lists.
/// </summary>
[Collection("Backend")]
public class SidebarTests
{
    private readonly BackendFixture _fixture;
    private readonly RecordingCommandHandler _handler = new();
    /// <summary>
    /// A new aggregator per test instance, so subscriptions made in one test do not receive events
    /// published in another; the sidebar, its tabs and the history list all use this one.
    /// </summary>
    private readonly EventAggregator _events = new();
    private readonly NavigationRootControlVm _sidebar;

    public SidebarTests(BackendFixture fixture)
    {
        _fixture = fixture;
        // The convention App.ConfigureViewModelLocator sets: the view model of X is XVm.
        ViewModelLocationProvider.SetDefaultViewTypeToViewModelTypeResolver(view => Type.GetType($"{view.FullName}Vm, {view.Assembly.FullName}"));
        var container = new UnityContainerExtension();
        // The navigation service gets a fresh region manager and the same aggregator as the
        // sidebar.
        var navigationService = new NavigationService(new RegionManager(), _events);
        container.RegisterInstance<IEventAggregator>(_events);
        container.RegisterInstance(new CommandCreator(_handler));
        container.RegisterInstance(new CommandCreatorAsync(_handler));
        container.RegisterInstance(fixture.Client);
        container.RegisterInstance<INavigationService>(navigationService);
        container.RegisterInstance<IMessageBoxController>(new FakeMessageBoxController());
        container.RegisterInstance<IBenutzerInfoService>(new FakeBenutzerInfoService());
        container.RegisterInstance<IAnlageBaumInfoService>(new FakeAnlageBaumInfoService());
        // Open generic registrations, so a localizer or logger of any type argument resolves to
        // the fake localizer or NullLogger of that type.
        container.Register(typeof(IValmedorStringLocalizer<>), typeof(FakeStringLocalizer<>));
        container.Register(typeof(ILogger<>), typeof(NullLogger<>));
        // Registered as singletons, so every tab resolving these services within one test gets the
        // same instance.
        container.RegisterSingleton<IUiStateManager, UiStateManager>();
        container.RegisterSingleton<ILocalFileService, LocalFileService>();
        container.RegisterSingleton<IDokumenteService, DokumenteService>();
        container.RegisterSingleton<IReportService, ReportService>();
        _sidebar = new NavigationRootControlVm(new VerwaltungService(new FakeBenutzerInfoService()), new CommandCreator(_handler), _events,
            new IconProvider(), new FakeBenutzerInfoService(), new FakeStringLocalizer<LocDesktop>(), navigationService, container);
    }

    [Fact]
    public void ScreenSidebar_ShowsItsTabsWithTheirViewModels_AndEmptyViewEmptiesIt()
    {
        // The configuration of ContainerInstandhaltungDefinieren, published as its base view does on arrival.
        var definieren = new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.Dokumente, typeof(DokumentList) },
            { ESideBarNavigationAction.Filter, typeof(InstandhaltungDefinierenFilter) },
            { ESideBarNavigationAction.Reports, typeof(ReportList) },
        };
        // The older form of the event, taking only an immutable dictionary.
        _events.GetEvent<SideBarNavigationChangedEvent>().Publish(new SideBarNavigationChangedEventArgs(definieren.ToImmutableDictionary()));

        // The expected order is Filter, Dokumente, Reports; ImmutableDictionary gives no insertion
        // order, so this order comes from the sidebar and not from how the dictionary was written.
        Assert.Equal(
            [(ESideBarNavigationAction.Filter, typeof(InstandhaltungDefinierenFilter), typeof(InstandhaltungDefinierenFilterVm)),
             (ESideBarNavigationAction.Dokumente, typeof(DokumentList), typeof(DokumentListVm)),
             (ESideBarNavigationAction.Reports, typeof(ReportList), typeof(ReportListVm))],
            _sidebar.SidebarTabs.Select(tab => (tab.Action, tab.View, tab.ViewModel.GetType())));
        // Index 1 is Dokumente and index 0 the filter, by the order just asserted; the filter is
        // kept to compare identity later.
        var dokumente = (DokumentListVm)_sidebar.SidebarTabs[1].ViewModel;
        var filter = _sidebar.SidebarTabs[0].ViewModel;
        Assert.True(dokumente.IsActive);

        // An empty configuration with EmptyView must remove every tab and deactivate the view
        // model that was active.
        _events.GetEvent<SideBarNavigationChangedEvent>().Publish(new SideBarNavigationChangedEventArgs(SidebarConfiguration.Empty, typeof(EmptyView), false));
        Assert.Empty(_sidebar.SidebarTabs);
        Assert.False(dokumente.IsActive);

        // Shown again (in the newer form, whose first entry is the active tab), the screen finds its filter as it left it.
        _events.GetEvent<SideBarNavigationChangedEvent>().Publish(new SideBarNavigationChangedEventArgs(new SidebarConfiguration(definieren), typeof(ContainerInstandhaltungDefinieren), false));
        // Assert.Same requires the very filter object from before, not a new one of the same type.
        Assert.Same(filter, _sidebar.SidebarTabs[0].ViewModel);
        // The first entry of the configuration, Dokumente, becomes the selected tab.
        Assert.Equal(ESideBarNavigationAction.Dokumente, _sidebar.SelectedSidebarTab.Action);
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task ReportsTab_Shown_LoadsTheReports()
    {
        await _fixture.SeedAsync("reports", new Valmedor.SambesiBackend.Dto.Report.ReportListDto { Bezeichnung = "Pendenzen" });

        // Only a reports tab, so Single below finds it.
        _events.GetEvent<SideBarNavigationChangedEvent>().Publish(new SideBarNavigationChangedEventArgs(
            new Dictionary<ESideBarNavigationAction, Type> { { ESideBarNavigationAction.Reports, typeof(ReportList) } }.ToImmutableDictionary()));

        var reports = (ReportListVm)_sidebar.SidebarTabs.Single().ViewModel;
        // The reports load asynchronously once the tab exists, so the seeded report is awaited.
        await Until(() => reports.Items.Any(r => r.Bezeichnung == "Pendenzen"));
        Assert.Empty(_handler.Failures);
    }

    [Fact]
    public async Task FilterOfTheSidebar_ReachesItsList()
    {
        // Fixes the date the backend returns as today before the filter and the list are created.
        await _fixture.Client.PutAsync("allgemein/datetimecalculation/today", new Valmedor.SambesiBackend.Dto.Allgemein.DateDto { Date = new DateTime(2026, 6, 1) }, CancellationToken.None);
        await _fixture.SeedAsync("instandhaltung/aufgabehistorie", new AufgabeHistorieListDto { AufgabeAusgefuehrtId = 81, AufgabeId = 80 });
        // The list is created but never shown; only the shared _events connects it to the
        // sidebar's filter.
        var liste = new AufgabenHistorieListeVm(new CommandCreator(_handler), new CommandCreatorAsync(_handler), new FakeAnlageBaumInfoService { SelectedAnlageKnotenId = 7 },
            _fixture.Client, new FakeStringLocalizer<LocInstandhaltung>(), new FakeBenutzerInfoService(), _events, new DetailAnsichtService(new RecordingNavigator()));

        _events.GetEvent<SideBarNavigationChangedEvent>().Publish(new SideBarNavigationChangedEventArgs(new Dictionary<ESideBarNavigationAction, Type>
        {
            { ESideBarNavigationAction.Filter, typeof(AufgabenHistorieListeFilter) },
            { ESideBarNavigationAction.Dokumente, typeof(DokumentList) },
        }.ToImmutableDictionary()));
        var filter = (AufgabenHistorieListeFilterVm)_sidebar.SidebarTabs.Single(tab => tab.Action == ESideBarNavigationAction.Filter).ViewModel;
        // The filter's lookup lists must be loaded before applying, so the test waits for them
        // first.
        await Until(() => filter.AlleAufgabeStrategieTypen.Any());
        filter.FilterAnwendenCommand.Execute();

        // Entry 81 appearing in the list shows that applying the filter made the list load.
        await Until(() => liste.Aufgaben.Any(a => a.AufgabeAusgefuehrtId == 81));
        Assert.Empty(_handler.Failures);
    }
}
