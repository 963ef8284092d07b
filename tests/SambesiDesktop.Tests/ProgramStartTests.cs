/*
 * Checks the program start outside the window. ProgramContainer runs App's private registration
 * methods by reflection on an App whose constructor never ran, then each listed module's
 * RegisterTypes, then swaps the Windows-bound services for fakes. The registration tests resolve
 * the constructor parameters of views and their view models from that container. The remaining
 * tests build ShellVm, the menu service, NavigationRootControlVm and CommandHandler by hand on
 * this class's aggregator and message box. They check the sign-in to Mandant to user path, visible
 * modules, panel widths and which error text is shown.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging.Abstractions;
using System.Reflection;
using System.Runtime.CompilerServices;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Mvvm;
using Prism.Regions;
using SambesiDesktop.Tests.Infrastructure;
using SignIn;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.User;
using Valmedor.SambesiDesktop;
using Valmedor.SambesiDesktop.Core.Controls.Dokumente;
using Valmedor.SambesiDesktop.Core.Controls.Reports;
using Valmedor.SambesiDesktop.Core.Controls.Window;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.GuiServices;
using Valmedor.SambesiDesktop.Helper;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Views;
using Valmedor.SambesiDesktop.Mvvm;
using Valmedor.SambesiDesktop.Navigation;
using Valmedor.SambesiDesktop.Services;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.strings;
using Valmedor.SambesiDesktop.Views;
using Xunit;

namespace SambesiDesktop.Tests;

/// <summary>
/// Part 023: the start after the window (sign-in, Mandant, user, menu), the menu's modules, the panel toggles and the
/// choice of error message. Menu items and dialogs are WinUI objects and cannot be made here.
/// </summary>
[Collection("Backend")]
public class ProgramStartTests
{
    /// <summary>
    /// Per test instance; xUnit builds a new one for every test, so the message box and the
    /// aggregator start fresh.
    /// </summary>
    private readonly BackendFixture _fixture;
    private readonly FakeMessageBoxController _messageBox = new();
    private readonly IEventAggregator _eventAggregator = new EventAggregator();

    public ProgramStartTests(BackendFixture fixture)
    {
        _fixture = fixture;
    }

    /// <summary>
    /// A new handler per call, but every one shows through the same _messageBox, so all texts shown
    /// are recorded together.
    /// </summary>
    private CommandHandler CommandHandler() => new(new FakeCursorController(), NullLogger<CommandHandler>.Instance, _messageBox,
        new FakeStringLocalizer<LocDesktop>(), new AnalyticsService());

    /// <summary>
    /// Built on this class's _eventAggregator, so the visibility events a test publishes reach this
    /// view model.
    /// </summary>
    private NavigationRootControlVm NavigationRootControlVm(IBenutzerInfoService benutzerInfoService) =>
        new(new VerwaltungService(benutzerInfoService), new CommandCreator(CommandHandler()), _eventAggregator, new IconProvider(),
            benutzerInfoService, new FakeStringLocalizer<LocDesktop>(), new NavigationService(new RegionManager(), _eventAggregator),
            new Prism.Unity.UnityContainerExtension());

    /// <summary>
    /// App's and the listed modules' registrations as the start runs them (App is a WinUI object: its methods run on an
    /// instance whose constructor never ran). Every constructor parameter of each navigable view and its view model (the
    /// registered pair, else "{View}Vm"), and of the views built outside navigation (shell, footer, sidebar tabs), resolves.
    /// </summary>
    [Fact]
    public void Registrations_BuildEveryParameterOfTheViewsAndTheirViewModels()
    {
        var container = ProgramContainer(out _);

        // Navigable views are the registrations made for object, plus the views built outside
        // navigation. Each view is paired with its registered view model, or else with "{View}Vm"
        // from the same assembly. OfType drops views that have neither.
        var types = container.Instance.Registrations.Where(r => r.RegisteredType == typeof(object)).Select(r => r.MappedToType)
            .Concat([typeof(Shell), typeof(Statuszeile), typeof(DokumentList), typeof(ReportList), typeof(RisikoFilter)])
            .SelectMany(view => new[] { view, ViewModelLocationProvider.GetViewModelType(view) ?? Type.GetType($"{view.FullName}Vm, {view.Assembly.FullName}") })
            .OfType<Type>().ToHashSet();
        // A view model a view takes is checked by its own parameters (made, some make WinUI objects).
        var failures = types.SelectMany(type => type.GetConstructors().MaxBy(c => c.GetParameters().Length)!.GetParameters()
                .Where(p => !types.Contains(p.ParameterType)).Select(p => (type, p.ParameterType)))
            .Where(x => !Resolves(container, x.ParameterType)).Select(x => $"{x.type.Name}({x.ParameterType.Name})").Distinct().ToList();

        // The message names each failing parameter as Type(Parameter).
        Assert.True(failures.Count == 0, string.Join(", ", failures));
    }

    /// <summary>
    /// The views that get their view model by auto-wiring (the Einstellungen containers through navigation, ReportViewer
    /// through its XAML): App's convention and the registrations name, and the container (the factory) makes, the view
    /// model their ViewModel property reads. The views themselves are WinUI objects.
    /// </summary>
    [Fact]
    public void AutoWiredViews_GetTheViewModelTheyRead()
    {
        // ConfigureViewModelLocator must run before GetViewModelType, because these views' view
        // models are named only by App's convention.
        var container = ProgramContainer(out var app);
        typeof(App).GetMethod("ConfigureViewModelLocator", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(app, null);

        foreach (var view in new[] { typeof(ContainerBetriebsbuchEinstellungen), typeof(ContainerEreignisseEinstellungen), typeof(ContainerInstandhaltungEinstellungen),
                     typeof(ContainerVertragsmanagementEinstellungen), typeof(EinstellungenMesswertAuswahlFilter), typeof(ReportViewer) })
        {
            // The resolved view model must fit the type of the view's ViewModel property, so the
            // view can read it.
            Assert.IsAssignableFrom(view.GetProperty("ViewModel")!.PropertyType, container.Resolve(ViewModelLocationProvider.GetViewModelType(view)));
        }
    }

    /// <summary>
    /// App's and the listed modules' registrations, run on the App instance given back.
    /// </summary>
    private Prism.Unity.UnityContainerExtension ProgramContainer(out object app)
    {
        var container = new Prism.Unity.UnityContainerExtension();
        // GetUninitializedObject skips App's constructor, which needs WinUI. SuppressFinalize
        // keeps the finalizer from running on that half-made object.
        app = RuntimeHelpers.GetUninitializedObject(typeof(App));
        GC.SuppressFinalize(app);
        // RegisterRequiredTypes runs before RegisterTypes, the order the start uses.
        foreach (var name in new[] { "RegisterRequiredTypes", "RegisterTypes" })
        {
            typeof(App).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(app, [container]);
        }
        // Modules is a private static list of module types. Each module is resolved from the
        // container and adds its own registrations.
        foreach (var module in (IEnumerable<Type>)typeof(App).GetField("Modules", BindingFlags.Static | BindingFlags.NonPublic)!.GetValue(null)!)
        {
            ((IModule)container.Resolve(module)).RegisterTypes(container);
        }
        // Made, these read the app's brushes and the Windows resource loader: checked registered, then replaced.
        Assert.True(container.IsRegistered(typeof(IMessageBoxController)) && container.IsRegistered(typeof(IValmedorStringLocalizer<>)));
        // Registered last, these replace the real message box and localizer. The open generic maps
        // every IValmedorStringLocalizer<T> to FakeStringLocalizer<T>.
        container.RegisterInstance<IMessageBoxController>(_messageBox).Register(typeof(IValmedorStringLocalizer<>), typeof(FakeStringLocalizer<>));
        return container;
    }

    /// <summary>
    /// Any exception during resolution counts as unresolvable, as does a null result.
    /// </summary>
    private static bool Resolves(IContainerProvider container, Type type)
    {
        try
        {
            return container.Resolve(type) != null;
        }
        catch (Exception)
        {
            return false;
        }
    }

    [Fact]
    public async Task Start_SignsInWithTheOnlyMandant_AndShowsTheUser()
    {
        // The user info is served to the start. Its three values are the ones expected later in
        // the user menu.
        await _fixture.Client.PutAsync("user/userinfo", new UserInfoDto
        {
            Username = "mmuster", Fullname = "Max Muster", Konfiguration = new KonfigurationDto { SupportTelNr = "081 000 00 00" }
        }, CancellationToken.None);
        // The only backend URL the start is given, from in-memory configuration under
        // SignIn:BackendUrl.
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?> { ["SignIn:BackendUrl"] = _fixture.BackendUrl }).Build();
        var loginService = new StandInLoginService();
        // A separate client bound to this class's aggregator. It can reach the backend only after
        // the start publishes the Mandant on that aggregator.
        var benutzerInfoService = new BenutzerInfoService(new SambesiBackendClient(_eventAggregator, loginService));
        var commandHandlerAsync = new CommandHandlerAsync(new FakeCursorController(), NullLogger<CommandHandlerAsync>.Instance, _messageBox,
            new FakeStringLocalizer<LocDesktop>(), new AnalyticsService());
        var currentUserMenuVm = new CurrentUserMenuVm(new CommandCreator(CommandHandler()), new CommandCreatorAsync(commandHandlerAsync),
            benutzerInfoService, _eventAggregator, _fixture.Client, new ThemeHelper(), loginService, _messageBox);
        Mandant? mandant = null;
        // Subscribed before InitializeAsync, so the Mandant published during the start is
        // captured.
        _eventAggregator.GetEvent<MandantChangedEvent>().Subscribe(m => mandant = m);
        var shellVm = new ShellVm(new CommandCreatorAsync(commandHandlerAsync), loginService, new StandInAzureAdClientService(configuration),
            _eventAggregator, benutzerInfoService, new ThemeHelper(), NavigationRootControlVm(benutzerInfoService), currentUserMenuVm);

        await shellVm.InitializeAsync();

        // The start chose the configured Mandant, announced it, and set the static analytics URL.
        Assert.Equal(_fixture.BackendUrl, mandant?.BackendUrl);
        Assert.Equal(_fixture.BackendUrl, IAnalyticsService.BackendUrl);
        Assert.Equal(("mmuster", "Max Muster", "081 000 00 00"),
            (currentUserMenuVm.CurrentUsername, currentUserMenuVm.CurrentUserFullname, currentUserMenuVm.SupportTelNr));
        // A successful start shows no message box.
        Assert.Empty(_messageBox.Messages);
    }

    [Fact]
    public void Menu_ShowsTheModulesWhoseSubmodulesTheUserMayRead()
    {
        var benutzerInfoService = new FakeBenutzerInfoService();
        // Every submodule is denied except InstandhaltungHistorie and VerwaltungKontakte. The
        // policy name is "CanRead" followed by the enum name.
        foreach (var submodule in Enum.GetValues<ESubmodule>().Where(s => s != ESubmodule.InstandhaltungHistorie && s != ESubmodule.VerwaltungKontakte))
        {
            benutzerInfoService.DeniedPolicies.Add("CanRead" + submodule);
        }

        var module = new VerwaltungService(benutzerInfoService).GetSichtbareModule().ToList();

        // A module is shown only while at least one of its submodules is readable, and it lists
        // only those submodules.
        Assert.Equal(new[] { EKonfigurationModule.DbModulInstandhaltung, EKonfigurationModule.DbModulVerwaltung }, module.Select(m => m.Modul));
        Assert.Equal(new[] { ESubmodule.InstandhaltungHistorie }, module[0].Submodule);
        Assert.Equal(new[] { ESubmodule.VerwaltungKontakte }, module[1].Submodule);
    }

    [Fact]
    public void SidebarAndNavigation_HiddenAndShownAgain_KeepTheUsersWidth()
    {
        // User widths set before hiding, so restoring them can be checked.
        var vm = NavigationRootControlVm(new FakeBenutzerInfoService());
        vm.SidebarControlWidth = 250;
        vm.NavigationControlWidth = 180;

        // Hiding sets both widths to 0 and hides both splitters.
        _eventAggregator.GetEvent<SideBarVisibilityChangedEvent>().Publish(false);
        _eventAggregator.GetEvent<NavigationVisibilityChangedEvent>().Publish(false);
        Assert.Equal((0d, false, 0d, false), (vm.SidebarControlWidth, vm.SidebarGridSplitterVisible, vm.NavigationControlWidth, vm.NavigationGridSplitterVisible));

        // Showing again restores 250 and 180, so the widths survive the hide.
        _eventAggregator.GetEvent<SideBarVisibilityChangedEvent>().Publish(true);
        _eventAggregator.GetEvent<NavigationVisibilityChangedEvent>().Publish(true);
        Assert.Equal((250d, true, 180d, true), (vm.SidebarControlWidth, vm.SidebarGridSplitterVisible, vm.NavigationControlWidth, vm.NavigationGridSplitterVisible));
    }

    /// <summary>
    /// A localised exception's own text is shown, even when it is wrapped in an AggregateException.
    /// Any other exception shows the general key "FehlerAllgemein", and a cancellation shows
    /// nothing.
    /// </summary>
    public static TheoryData<Exception, string?> Fehler => new()
    {
        { new SambesiLocalisedException("Anlage gesperrt"), "Anlage gesperrt" },
        { new AggregateException(new SambesiLocalisedException("Anlage gesperrt")), "Anlage gesperrt" },
        { new InvalidOperationException("intern"), "FehlerAllgemein" },
        { new OperationCanceledException(), null },
    };

    [Theory]
    [MemberData(nameof(Fehler))]
    public void CommandFailed_ShowsTheLocalisedTextOrTheGeneralMessage(Exception exception, string? message)
    {
        CommandHandler().CommandFailed(exception);

        // No message expected means the message box must stay empty, not merely lack a particular
        // text.
        Assert.Equal(message == null ? Array.Empty<string>() : new[] { message }, _messageBox.Messages);
    }
}
