/*
 * Starts the Prism application and wires up everything it needs. Prism drives startup:
 * RegisterTypes builds the configuration and fills the Unity container, the module catalog
 * receives the six modules, and CreateShell, InitializeShell and OnInitialized turn the resolved
 * Shell into an activated window and initialize its view model. The _shellVm field hands that view
 * model from InitializeShell to OnInitialized, so those two must run in that order. A failure in
 * the shell steps is logged, tracked, shown in a dialog and ends the process. Exceptions after
 * launch reach HandleException, which only reports them and lets the app keep running.
 */
using System;
using System.Reflection;
using CommunityToolkit.WinUI.UI.Controls.Layout;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Mvvm;
using Prism.Regions;
using Prism.Unity;
using Valmedor.SambesiDesktop.Modules.Einstellungen;
using Valmedor.SambesiDesktop.Modules.Instandhaltung;
using Valmedor.SambesiDesktop.Modules.Risikomanagement;
using Valmedor.SambesiDesktop.Core.Behaviours;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.GuiServices;
using Valmedor.SambesiDesktop.Helper;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.strings;
using Valmedor.SambesiDesktop.Views;
using Unity;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement;
using Valmedor.SambesiDesktop.Modules.Verwaltung;
using Microsoft.Identity.Client;
using LogLevel = Microsoft.Extensions.Logging.LogLevel;
using System.Globalization;
using Valmedor.SambesiDesktop.Core.Controls.Window;
using System.Collections.Immutable;
using System.Diagnostics;
using Valmedor.SambesiDesktop.Core;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Interfaces;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Controls;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Lokalisierung;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Mvvm;
using Valmedor.SambesiDesktop.Navigation;
using Valmedor.SambesiDesktop.Services;
using Valmedor.SambesiDesktop.Services.Interfaces.Reports;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.Services.Interfaces.Verwaltung;
using Valmedor.SambesiDesktop.Services.Reports;
using Valmedor.SambesiDesktop.Services.Verwaltung;
using SignIn;

namespace Valmedor.SambesiDesktop
{
    /// <summary>
    /// Provides application-specific behavior to supplement the default Application class.
    /// </summary>
    public partial class App : PrismApplication
    {
        /// <summary>
        /// Assigned only in RegisterTypes; until then the Configuration property throws.
        /// </summary>
        private IConfigurationRoot _configuration;
        /// <summary>
        /// ConfigureModuleCatalog adds these modules to the catalog in this order.
        /// </summary>
        private static readonly ImmutableList<Type> Modules = ImmutableList.Create(
            typeof(CoreModule),
            typeof(InstandhaltungModule),
            typeof(VertragsmanagementModule),
            typeof(RisikomanagementModule),
            typeof(EinstellungenModule),
            typeof(VerwaltungModule)
        );
        /// <summary>
        /// Set in InitializeShell from the shell's DataContext and required to be non-null in
        /// OnInitialized.
        /// </summary>
        private ShellVm _shellVm;

        /// <summary>
        /// Initializes the singleton application object. This is the first line of authored code
        /// executed, and as such is the logical equivalent of main() or WinMain().
        /// </summary>
        public App()
        {
            InitializeComponent();
            // Crash and usage reporting starts only in non-Debug builds run without a debugger
            // attached; in every other run Analytics and Crashes are never started.
            if (!BuildConfigurationHelper.IsBuildConfigurationDebug()
                && !Debugger.IsAttached)
            {
                AppCenter.Start("<appcenter-app-secret>", typeof(Analytics), typeof(Crashes));
            }
        }

        /// <summary>
        /// Reading this before RegisterTypes has run throws; ConfigureAzureAdConnection reads it
        /// only after the field is assigned.
        /// </summary>
        public IConfigurationRoot Configuration
        {
            get => _configuration ?? throw new Exception("Configuration not set!");
        }

        protected override void OnLaunched(LaunchActivatedEventArgs args)
        {
            try
            {
                // Prism's startup runs from the base call, so a failure there goes to the catch
                // below rather than through the UnhandledException event.
                base.OnLaunched(args);

                // The event handler is attached only after startup succeeded.
                UnhandledException += HandleException;
            }
            catch (Exception e)
            {
                // The failure is logged and shown first, then rethrown so the launch still fails.
                HandleException(e);
                throw;
            }
        }

        protected override void ConfigureViewModelLocator()
        {
            // After the base setup, the default resolver maps a view to a type named after the
            // view with "Vm" appended, in the same assembly. For example, a view X.Views.Foo
            // resolves to "X.Views.FooVm, <assembly name>". Type.GetType returns null when no such
            // type exists.
            base.ConfigureViewModelLocator();

            // Change resolution logic to this
            ViewModelLocationProvider.SetDefaultViewTypeToViewModelTypeResolver(
                viewType => Type.GetType(
                    string.Format(CultureInfo.InvariantCulture, "{0}Vm, {1}",
                        viewType.FullName,
                        viewType.GetTypeInfo().Assembly.FullName
                    )
                )
            );
        }

        protected override void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
            // Each type is added in the order of the Modules list.
            Modules.ForEach(m => moduleCatalog.AddModule(m));
        }

        protected override void ConfigureDefaultRegionBehaviors(IRegionBehaviorFactory regionBehaviors)
        {
            base.ConfigureDefaultRegionBehaviors(regionBehaviors);

            // AddIfMissing keeps a behavior already registered under this key instead of replacing
            // it.
            regionBehaviors.AddIfMissing(nameof(CommandBarRegionBehavior), typeof(CommandBarRegionBehavior));
        }

        protected override UIElement CreateShell()
        {
            // These are resolved outside the try so the catch can use them; a failure while
            // resolving them is not handled here.
            var logger = Logger();
            var strLocalizer = StringLocalizer();
            var analyticsService = AnalyticsService();
            try
            {
                // The Unity Diagnostic extension is added only when Debug logging is enabled for
                // App.
                if (logger.IsEnabled(LogLevel.Debug))
                {
                    var container = Container.GetContainer();
                    container.AddExtension(new Diagnostic());
                }

                // Shell is a singleton, so later lookups of Shell return this same instance.
                return Container.Resolve<Shell>();
            }
            catch (Exception e)
            {
                // HandleExceptionAndExit ends the process, so the null return is reached only if
                // it returns.
                HandleExceptionAndExit(logger, e, strLocalizer, analyticsService);
            }
            return null;
        }

        protected override void InitializeShell(UIElement shellUiElement)
        {
            try
            {
                // The cast throws for an element that is not a Shell; ThrowIfNull rejects a null
                // element.
                var shell = (Shell)shellUiElement;
                ArgumentNullException.ThrowIfNull(shell);

                var sambesiWindow = new SambesiWindow() { Content = shell };

                // The theme helper starts from the application's requested theme.
                Container.Resolve<IThemeHelper>().Initialize(
                    Microsoft.UI.Xaml.Application.Current.RequestedTheme);

                // The shell's DataContext must be a ShellVm, otherwise the cast throws and startup
                // exits.
                _shellVm = (ShellVm)shell.DataContext;

                // Closing the window triggers the temp-folder cleanup in MainWindowOnClosed.
                sambesiWindow.Closed += MainWindowOnClosed;

                sambesiWindow.Activate();


            }
            catch (Exception e)
            {
                HandleExceptionAndExit(Logger(), e, StringLocalizer(), AnalyticsService());
            }
        }

        protected override void OnInitialized()
        {
            try
            {
                base.OnInitialized();

                // This guards against InitializeShell not having stored the shell view model.
                ArgumentNullException.ThrowIfNull(_shellVm);

                // The license is registered before the report service and the shell view model are
                // initialized.
                SyncfusionLicenseHelper.Instance.RegisterSyncfusionLicense();

                Container.Resolve<IReportService>().Initialize();
                _shellVm.Initialize();

            }
            catch (Exception e)
            {
                HandleExceptionAndExit(Logger(), e, StringLocalizer(), AnalyticsService());
            }
        }

        private void MainWindowOnClosed(object sender, WindowEventArgs args)
        {
            // The document service is resolved only at close time; the Try method name is kept as
            // it stands.
            Container.Resolve<IDokumenteService>().TryDeleteTempFolder();
        }

        private IValmedorStringLocalizer<LocDesktop> StringLocalizer()
        {
            // The open generic is registered with Register, not as a singleton, so each call
            // resolves through the container again.
            return Container.Resolve<IValmedorStringLocalizer<LocDesktop>>();
        }

        /// <summary>
        /// Registers what the Shell and every module resolve; the modules add their own views afterwards.
        /// </summary>
        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
            // The settings are read from appsettings.json in the application's base directory.
            // AddJsonFile without an optional flag throws if the file is missing.
            _configuration = new ConfigurationBuilder()
                .SetBasePath(AppContext.BaseDirectory)
                .AddJsonFile("appsettings.json")
                .Build();
            // Services resolve the configuration as IConfiguration.
            containerRegistry.RegisterInstance<IConfiguration>(_configuration);
            // Logging is registered before the sign-in services so it is available to everything
            // resolved later.
            AddLog4Net(containerRegistry);

            // The setting SignIn:BackendUrl points the backend at this machine: then the sign-in stand-in
            // gives the token and the Mandant instead of Azure AD (and its MSAL client is not made).
            if (string.IsNullOrEmpty(_configuration["SignIn:BackendUrl"]))
            {
                // The MSAL public client is built and registered only in this branch.
                ConfigureAzureAdConnection(containerRegistry);
                containerRegistry.RegisterSingleton<ILoginService, LoginService>();
                containerRegistry.RegisterSingleton<IAzureAdClientService, AzureAdClientService>();
            }
            else
            {
                containerRegistry.RegisterSingleton<ILoginService, StandInLoginService>();
                containerRegistry.RegisterSingleton<IAzureAdClientService, StandInAzureAdClientService>();
            }

            containerRegistry.RegisterSingleton<IAnalyticsService, AnalyticsService>();
            containerRegistry.RegisterSingleton<IThemeHelper, ThemeHelper>();
            containerRegistry.RegisterSingleton<ICursorController, CursorController>();
            containerRegistry.RegisterSingleton<IconProvider>();
            containerRegistry.RegisterSingleton<IIconProvider, IconProvider>();
            containerRegistry.RegisterSingleton<IMessageBoxController, MessageBoxController>();
            containerRegistry.RegisterSingleton<ICommandHandler, CommandHandler>();
            containerRegistry.RegisterSingleton<ICommandHandlerAsync, CommandHandlerAsync>();
            containerRegistry.RegisterSingleton<IValmedorSfDataGridColumnChooserController, ValmedorSfDataGridColumnChooserController>();
            containerRegistry.Register(typeof(IValmedorStringLocalizer<>), typeof(ValmedorStringLocalizer<>));
            containerRegistry.RegisterSingleton<INavigationService, NavigationService>();

            containerRegistry.RegisterSingleton<ISambesiBackendClient, SambesiBackendClient>();
            containerRegistry.RegisterSingleton<BenutzerInfoService>();
            containerRegistry.Register<IBenutzerInfoService, BenutzerInfoService>();
            containerRegistry.RegisterSingleton<IVerwaltungService, VerwaltungService>();
            containerRegistry.RegisterSingleton<ILocalFileService, LocalFileService>();
            containerRegistry.RegisterSingleton<IBenutzerEinstellungenService, BenutzerEinstellungenService>();
            containerRegistry.RegisterSingleton<IReportService, ReportService>();
            containerRegistry.RegisterSingleton<IDokumenteService, DokumenteService>();
            // This service is transient, so each resolve creates a new instance.
            containerRegistry.Register<IAnlageKnotenMoveService, AnlageKnotenMoveService>();

            // Shell is resolved again for its XamlRoot (ThemeHelper, MessageBoxController, column chooser).
            containerRegistry.RegisterSingleton<Shell>();
            // The view models are singletons, so each resolve returns the same instance as the
            // shell's.
            containerRegistry.RegisterSingleton<ShellVm>();
            containerRegistry.RegisterSingleton<NavigationRootControlVm>();
            containerRegistry.RegisterSingleton<CurrentUserMenuVm>();
        }

        private void ConfigureAzureAdConnection(IContainerRegistry containerRegistry)
        {

            // GetAzureLoginOptions supplies the ClientId and TenantId used below; a missing
            // section surfaces here during RegisterTypes.
            var loginOptions = Configuration.GetAzureLoginOptions();

            // The client targets the Azure public cloud with an authority for the configured
            // tenant and uses the default redirect URI.
            var app = PublicClientApplicationBuilder
                .Create(loginOptions.ClientId.ToString())
                .WithAuthority(AzureCloudInstance.AzurePublic, loginOptions.TenantId)
                .WithDefaultRedirectUri()
                .Build();

            // Token cache serialization is attached before the client is registered, so every
            // consumer gets the configured instance.
            TokenCacheHelper.WithTokenCacheSerialization(app);

            // The client is registered under its own concrete type.
            containerRegistry.RegisterInstance(app);
        }

        private void AddLog4Net(IContainerRegistry containerRegistry)
        {
            // Trace as the minimum level lets every log level pass the factory on to log4net.
            var loggerFactory = LoggerFactory.Create(
                builder => builder
                    .AddLog4Net()
                    .SetMinimumLevel(LogLevel.Trace)
            );

            containerRegistry.RegisterInstance(typeof(ILoggerFactory), loggerFactory);
            // The open generic ILogger<T> maps to Logger<T>, which is built from the
            // ILoggerFactory instance registered above.
            containerRegistry.Register(typeof(ILogger<>), typeof(Logger<>));
        }
        private static void HandleExceptionAndExit(ILogger logger, Exception e, IValmedorStringLocalizer<LocDesktop> stringLocalizer, IAnalyticsService analyticsService)
        {
            // The same localized text is used both for the log entry and for the dialog.
            string msg = stringLocalizer["FehlerStartenProgramm"];
            logger.LogError(e, msg);
            analyticsService.TrackException(e);
            MessageBoxController.ShowErrorWithMessageDialog(msg);
            // Exit code -1 ends the process at once, so no later startup step runs.
            Environment.Exit(-1);
        }

        /// <summary>
        /// Handle unhandled exception/ show and log error.
        /// </summary>
        public void HandleException(object sender, Microsoft.UI.Xaml.UnhandledExceptionEventArgs args)
        {
            Exception exception = args.Exception;
            HandleException(exception);

            // Marking the exception handled keeps the application running after it has been
            // reported.
            args.Handled = true;
        }
        /// <summary>
        /// Handle unhandled exception/ show and log error.
        /// </summary>
        public void HandleException(Exception exception)
        {

            var logger = Logger();
            var strLocalizer = StringLocalizer();
            var analyticsService = AnalyticsService();

            // The exception is logged and tracked before any unwrapping, so the log and analytics
            // receive the original exception.
            logger.LogError(exception, strLocalizer["Fehler"]);
            analyticsService.TrackException(exception);

            if (exception is AggregateException aggregateException)
            {
                // An AggregateException is replaced by whatever UnWrap returns, so the message
                // choice below looks at the inner error.
                exception = aggregateException.UnWrap();
            }

            // Only a SambesiLocalisedException shows its own message; every other exception shows
            // the generic localized text.
            string msg = exception is SambesiLocalisedException ? exception.Message : strLocalizer["FehlerAllgemein"];

            MessageBoxController.ShowErrorWithMessageDialog(msg);
        }

        /// <summary>
        /// Both helpers resolve from the container on every call instead of caching the service.
        /// </summary>
        private ILogger<App> Logger() => Container.Resolve<ILogger<App>>();
        private IAnalyticsService AnalyticsService() => Container.Resolve<IAnalyticsService>();
    }
}
