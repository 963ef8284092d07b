/*
 * Backs the current-user menu by exposing the logged-on user's name, full name and support
 * contacts as bindable properties, plus commands for an info dialog, a theme toggle and logout.
 * The properties stay unset until a CurrentUserChangedEvent arrives, which refreshes all four on
 * the UI thread from the user info service. The info dialog reads the support properties when it
 * opens, so it shows whatever the last refresh stored, and adds backend version data and local
 * environment details. Logout ends the process whether or not removing the token succeeds.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Documents;
using Prism.Commands;
using Prism.Events;
using Prism.Ioc;
using Prism.Mvvm;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Version;
using Valmedor.SambesiDesktop.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.Views;
using Valmedor.SambesiBackend.Dto;
using Windows.System;

namespace Valmedor.SambesiDesktop.Navigation;

public class CurrentUserMenuVm : BindableBase
{
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IThemeHelper _themeHelper;
    private readonly ILoginService _loginService;
    private readonly IMessageBoxController _messageBoxController;
    /// <summary>
    /// These stay null until the first CurrentUserChangedEvent runs UpdateCurrentUser, despite the
    /// null-forgiving initializers.
    /// </summary>
    private string _currentUsername = null!;
    private string _currentUserFullname = null!;
    private string _supportTelNr = null!;
    private string _supportUrl = null!;

    public DelegateCommand OpenInfoDialogCommand { get; }
    public DelegateCommand ToggleThemeCommand { get; }
    public DelegateCommand LogoutCommand { get; }

    public CurrentUserMenuVm(CommandCreator commandCreator, 
        CommandCreatorAsync commandCreatorAsync,
        IBenutzerInfoService benutzerInfoService,
        IEventAggregator eventAggregator,
        ISambesiBackendClient sambesiBackendClient,
        IThemeHelper themeHelper,
        ILoginService loginService,
        IMessageBoxController messageBoxController)
    {
        _benutzerInfoService = benutzerInfoService;
        _sambesiBackendClient = sambesiBackendClient;
        _themeHelper = themeHelper;
        _loginService = loginService;
        _messageBoxController = messageBoxController;
        
        // Open-info and logout go through the async dialog command factory, while the synchronous
        // theme toggle uses the plain command factory.
        OpenInfoDialogCommand = commandCreatorAsync.CreateAsyncDialogCommand(OpenInfoDialog);
        ToggleThemeCommand = commandCreator.CreateCommand(_themeHelper.ToggleTheme);
        LogoutCommand = commandCreatorAsync.CreateAsyncDialogCommand(LogoutAsync);

        // The handler runs on the UI thread because it sets bound properties, and any exception
        // thrown by UpdateCurrentUser passes through the default try/catch wrapper. Keeping the
        // subscriber reference alive makes the aggregator hold this view model strongly.
        eventAggregator.GetEvent<CurrentUserChangedEvent>().Subscribe(() =>
        {
            commandCreator.DefaultTryCatchWrapper.Try(UpdateCurrentUser).Invoke();
        }, ThreadOption.UIThread, keepSubscriberReferenceAlive: true);

        _messageBoxController = messageBoxController;
    }

    public string CurrentUsername
    {
        get => _currentUsername;
        set => SetProperty(ref _currentUsername, value);
    }

    public string CurrentUserFullname
    {
        get => _currentUserFullname;
        set => SetProperty(ref _currentUserFullname, value);
    }

    public string SupportTelNr
    {
        get => _supportTelNr;
        set => SetProperty(ref _supportTelNr, value);
    }

    public string SupportUrl
    {
        get => _supportUrl;
        set => SetProperty(ref _supportUrl, value);
    }

    /// <summary>
    /// Copies all four values in one pass, so each change raises its own property-changed
    /// notification through SetProperty.
    /// </summary>
    private void UpdateCurrentUser()
    {
        CurrentUsername = _benutzerInfoService.LoggedOnUsername;
        CurrentUserFullname = _benutzerInfoService.LoggedOnFullBenutzername;
        SupportTelNr = _benutzerInfoService.Konfiguration.SupportTelNr;
        SupportUrl = _benutzerInfoService.Konfiguration.SupportUrl;
    }

    private async Task OpenInfoDialog()
    {
        // Any failure of the versioncheck call propagates out of this method before the dialog is
        // built.
        var version = await _sambesiBackendClient.GetSingleAsync<VersionDto>("versioncheck", CancellationToken.None);
        var infoDialog = new InfoDialog();
        infoDialog.SambesiDesktopVersionValue.Text = VersionHelper.GetEntryAssemblyVersion();
        infoDialog.SambesiBackendVersionValue.Text = version.ApiVersion;
        infoDialog.SambesiDbVersionValue.Text = version.DbVersion;
        // FindSystemTimeZoneById throws if the backend's time zone id is unknown on this machine.
        infoDialog.TimeZoneDbValue.Text =
            TimeZoneInfo.FindSystemTimeZoneById(version.TimeZoneId).DisplayName;
        infoDialog.TimeZoneClientValue.Text = TimeZoneInfo.Local.DisplayName;
        
        infoDialog.CopyrightValue.Text = VersionHelper.GetCopyrightInfo();
        infoDialog.CultureValue.Text = System.Globalization.CultureInfo.CurrentCulture.DisplayName;
        infoDialog.RequestedTheme = _themeHelper.ActualTheme;
        // The dialog borrows the shell's XamlRoot, since WinUI needs one to show a ContentDialog.
        infoDialog.XamlRoot = ContainerLocator.Container.Resolve<Shell>().XamlRoot;

        // The number gets a tel: prefix, so a value such as 12345 is parsed as tel:12345. A blank
        // or unparsable number hides both the label and the row.
        if (TryCreateUri(SupportTelNr, out var telUri, "tel:"))
        {
            // The handler captures telUri and launches it with the system handler for tel: links.
            async void TelAction(Hyperlink sender, HyperlinkClickEventArgs args) => await Launcher.LaunchUriAsync(telUri);
            infoDialog.SupportTelNrValue.Click += TelAction;
            infoDialog.SupportTelNrValue.Inlines.Add(new Run() { Text = SupportTelNr });
        }
        else
        {
            infoDialog.SupportTelNrLabel.Visibility = Visibility.Collapsed;
            infoDialog.SupportTelNr.Visibility = Visibility.Collapsed;
        }

        // The support URL is parsed without a prefix, so it needs its own scheme to count as
        // absolute.
        if (TryCreateUri(SupportUrl, out var supportUri))
        {
            infoDialog.SupportUrlValue.NavigateUri = supportUri;
        }
        else
        {
            infoDialog.SupportUrlLabel.Visibility = Visibility.Collapsed;
            infoDialog.SupportUrl.Visibility = Visibility.Collapsed;
        }

        await infoDialog.ShowAsync();
    }

    /// <summary>
    /// Either branch ends the application, so nothing after this command runs in-process.
    /// </summary>
    private async Task LogoutAsync()
    {
        try
        {
            await _loginService.RemoveAccessTokenFromCacheAsync();
            // Exit code 0 signals a clean logout. A failure shows the error message first and then
            // exits with -1.
            Environment.Exit(0);
        }
        catch (Exception exception)
        {
            await _messageBoxController.ShowErrorAsync(exception.Message);
            Environment.Exit(-1);
        }
    }

    /// <summary>
    /// Returns false with a null uri for null, empty or whitespace input. Otherwise it adds the
    /// optional prefix and parses the result.
    /// </summary>
    private static bool TryCreateUri(string uriString, out Uri? uri, string? uriPrefix = null)
    {
        uri = null;
        
        if (string.IsNullOrWhiteSpace(uriString))
        {
            return false;
        }

        if (uriPrefix is not null)
        {
            uriString = uriPrefix + uriString;
        }

        // The Absolute kind means relative strings such as a bare host path fail, so the caller
        // hides those rows.
        return Uri.TryCreate(uriString, UriKind.Absolute, out uri);
    }
}
