/*
 * Runs the start of a session: get a Graph token, fetch the user's Mandanten, pick one, publish
 * it, and load the user's info. Then it raises events so the rest of the program builds its menu
 * and opens the start module. The static analytics values are set along the way, so later error
 * reports carry the backend address and the user name.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;
using Prism.Events;
using Prism.Ioc;
using Prism.Mvvm;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.GuiServices;
using Valmedor.SambesiDesktop.Interfaces;
using Valmedor.SambesiDesktop.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Views;

/// <summary>
/// Start of the signed-in work: sign-in, choice of the Mandant, the user's data and the menu.
/// </summary>
public class ShellVm : BindableBase
{
    private readonly ILoginService _loginService;
    private readonly IAzureAdClientService _azureAdClientService;
    private readonly IEventAggregator _eventAggregator;
    /// <summary>
    /// Held as the class because LoadAsync, which InitializeAsync calls, is not part of
    /// IBenutzerInfoService.
    /// </summary>
    private readonly BenutzerInfoService _benutzerInfoService;
    private readonly IThemeHelper _themeHelper;

    public ShellVm(CommandCreatorAsync commandCreatorAsync,
        ILoginService loginService,
        IAzureAdClientService azureAdClientService,
        IEventAggregator eventAggregator,
        BenutzerInfoService benutzerInfoService,
        IThemeHelper themeHelper,
        NavigationRootControlVm navigationRootControlVm,
        CurrentUserMenuVm currentUserMenuVm)
    {
        _loginService = loginService;
        _azureAdClientService = azureAdClientService;
        _eventAggregator = eventAggregator;
        _benutzerInfoService = benutzerInfoService;
        _themeHelper = themeHelper;
        NavigationRootControlVm = navigationRootControlVm;
        CurrentUserMenuVm = currentUserMenuVm;
        InitializeCommand = commandCreatorAsync.CreateAsyncCommand(InitializeAsync);
    }

    public NavigationRootControlVm NavigationRootControlVm { get; }

    public CurrentUserMenuVm CurrentUserMenuVm { get; }

    private DelegateCommand InitializeCommand { get; }

    /// <summary>
    /// Runs the start through the command handler, so a failure shows its message.
    /// </summary>
    public void Initialize() => InitializeCommand.Execute();

    public async Task InitializeAsync()
    {
        var graphApiAccessToken = await _loginService.AcquireGraphApiAccessTokenAsync();
        var mandanten = (await _azureAdClientService.GetMandantenAsync(graphApiAccessToken)).ToList();
        // Zero Mandanten also go to the dialog. Its list is then empty and its selection is null,
        // so the program exits.
        var mandant = mandanten.Count == 1 ? mandanten[0] : await ChooseMandantAsync(mandanten);
        if (mandant == null)
        {
            // Without a Mandant there is no backend to work with.
            Environment.Exit(0);
            return;
        }

        // Set first, so error reports from the following steps carry this Mandant's backend
        // address.
        IAnalyticsService.BackendUrl = mandant.BackendUrl;
        _eventAggregator.GetEvent<MandantChangedEvent>().Publish(mandant);

        // Must complete before the username is copied and before the user events are raised, since
        // both read the loaded info.
        await _benutzerInfoService.LoadAsync(CancellationToken.None);
        IAnalyticsService.LoggedOnUsername = _benutzerInfoService.LoggedOnUsername;

        _eventAggregator.GetEvent<CurrentUserChangedEvent>().Publish();
        // Builds the menu for the user's modules; then the start module is opened.
        _eventAggregator.GetEvent<CurrentUserLocaleChangedEvent>().Publish();
        NavigationRootControlVm.SelectDefaultNavigationViewItem();
        _eventAggregator.GetEvent<ShellInitializedEvent>().Publish();
    }

    private async Task<Mandant?> ChooseMandantAsync(List<Mandant> mandanten)
    {
        // A new dialog is built on each call. It takes its XamlRoot from the resolved Shell, so it
        // shows in the main window, and it uses the current theme.
        var dialog = new MandantAuswahlDialog(new MandantAuswahlDialogVm(mandanten))
        {
            XamlRoot = ContainerLocator.Container.Resolve<Shell>().XamlRoot,
            RequestedTheme = _themeHelper.ActualTheme
        };
        // Closing with any button other than the primary one counts as no choice, which makes
        // InitializeAsync exit the program.
        return await dialog.ShowAsync() == ContentDialogResult.Primary ? dialog.ViewModel.SelectedMandant : null;
    }
}
