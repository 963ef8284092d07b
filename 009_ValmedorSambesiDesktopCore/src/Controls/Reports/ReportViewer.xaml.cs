using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using Microsoft.UI.Xaml;
using Microsoft.Web.WebView2.Core;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Windows.Web.Http;

namespace Valmedor.SambesiDesktop.Core.Controls.Reports;

/// <summary>
/// Control that displays power BI reports.
/// </summary>
public sealed partial class ReportViewer
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ReportViewer"/> class.
    /// </summary>
    public ReportViewer()
    {
        InitializeComponent();
        InitializeWebView2();
    }

    /// <summary>
    /// Handles event registration for CoreWebView2.
    /// </summary>
    private void InitializeWebView2()
    {
        // Handle the CoreWebView2 initialized event.
        WebViewPowerBi.CoreWebView2Initialized += (_, _) =>
        {
            WebViewPowerBi.EnsureCoreWebView2Async().GetResults();

            // Add request handling for all web requests containing the power BI backend URL.
            WebViewPowerBi.CoreWebView2.AddWebResourceRequestedFilter(ViewModel.BackendUrl + "/*",
                CoreWebView2WebResourceContext.All);

            // Handle the WebResourceRequested event for the previously added filter.
            WebViewPowerBi.CoreWebView2.WebResourceRequested += async (_, webRequestArguments) =>
            {
                var deferral = webRequestArguments.GetDeferral();
                try
                {
                    // Inject OAuth 2.0 bearer token.
                    string? accessToken = await ViewModel.GetAccessTokenAsync();
                    // A null token still produces a header, with the value "Bearer " and nothing after
                    // it.
                    webRequestArguments.Request.Headers.SetHeader("Authorization", $"Bearer {accessToken}");
                    return;
                }
                finally
                {
                    deferral.Complete();
                }
            };

            // Handle the WebResourceResponseReceived event for the previously added filter.
            WebViewPowerBi.CoreWebView2.WebResourceResponseReceived += WebResourceResponseReceived;
        };
    }

    /// <summary>
    /// Event handler for received web resources.
    /// </summary>
    /// <param name="sender">Web View.</param>
    /// <param name="args">Event arguments.</param>
    private void WebResourceResponseReceived(CoreWebView2 sender, CoreWebView2WebResourceResponseReceivedEventArgs args)
    {
        // When there is no response object, the error state stays as it was.
        if (args.Response == null)
        {
            return;
        }

        // Each response reaching this handler is checked on its own, so one failing response
        // switches the whole control to the error panel.
        ViewModel.ProcessResponse(args.Response);
    }

    /// <summary>
    /// Gets the view model object that holds all displayed information.
    /// </summary>
    public ReportViewerVm ViewModel => (ReportViewerVm)DataContext;

    /// <summary>
    /// Gets the hosted <see cref="Microsoft.UI.Xaml.Controls.WebView2"/> control.
    /// </summary>
    /// <remarks>Only use this as a proxy to access properties that are not otherwise available.</remarks>
    public Microsoft.UI.Xaml.Controls.WebView2 WebViewControl => WebViewPowerBi;

    /// <summary>
    /// Handles events when the reload button is clicked.
    /// </summary>
    /// <param name="sender">Reload Button.</param>
    /// <param name="e">Event arguments.</param>
    private void ReloadButton_OnClick(object sender, RoutedEventArgs e)
    {
        // Clearing the flag first makes the WebView2 visible again. If the reload fails,
        // ProcessResponse sets the flag back.
        ViewModel.HasErrors = false;
        WebViewPowerBi.Reload();
    }
}

/// <summary>
/// ViewModel for the <see cref="ReportViewer"/> control.
/// </summary>
public class ReportViewerVm : Mvvm.SambesiViewModel
{
    /// <summary>
    /// Constructs a new instance of the <see cref="ReportViewerVm"/> control.
    /// </summary>
    /// <param name="loginService">API Service used to authenticate backend requests.</param>
    /// <param name="stringLocalizer">String Localizer.</param>
    public ReportViewerVm(Services.Interfaces.SambesiBackendClient.ILoginService loginService, IValmedorStringLocalizer<strings.LocCore> stringLocalizer)
    {
        _loginService = loginService;
        _stringLocalizer = stringLocalizer;
    }

    /// <summary>
    /// Sets initial state for <see cref="ReportViewer"/> control.
    /// </summary>
    /// <param name="backendUrl">Backend URL.</param>
    /// <param name="report">Report that will be displayed in the viewer.</param>
    /// <returns>Task.</returns>
    public Task InitializeAsync(string backendUrl, SambesiBackend.Dto.Report.ReportListDto report)
    {
        BackendUrl = backendUrl;

        // Construct the URI that will be navigated to.
        var url = new Url(backendUrl)
            .AppendPathSegment("Reports/PowerBiViewer", false)
            .SetQueryParam("ReportId", report.Id, NullValueHandling.Ignore);

        // Each entry becomes its own bracketed query parameter. For example, Region = North gives
        // DefaultParameters[Region]=North, with the value encoded and null values left out.
        foreach (KeyValuePair<string, string> param in report.DefaultParameters)
        {
            url.SetQueryParam("DefaultParameters[" + param.Key + "]", param.Value, false,
                NullValueHandling.Ignore);
        }

        // The WebView2 Source binding navigates to this URI when it is set.
        SourceUri = url.ToUri();

        return Task.CompletedTask;
    }

    /// <summary>
    /// Acquires a token for the backend OAuth scope.
    /// </summary>
    /// <returns>Backend OAuth token.</returns>
    internal async Task<string> GetAccessTokenAsync()
    {
        return await _loginService.AcquireSambesiBackendAccessTokenAsync();
    }

    /// <summary>
    /// Determines if the provided <see cref="CoreWebView2WebResourceResponseView"/> indicates a success and shows errors
    /// if not.
    /// </summary>
    /// <param name="response">Backend Response.</param>
    internal void ProcessResponse(CoreWebView2WebResourceResponseView response)
    {
        // Codes that have no enum member still cast and later show as their number.
        var statusCode = (HttpStatusCode)response.StatusCode;

        // The success range is 200 to 299. For example, 204 returns here, while 304 and 404
        // continue.
        if (new Windows.Web.Http.HttpResponseMessage(statusCode).IsSuccessStatusCode)
        {
            return;
        }

        // A 304 is outside the 2xx range checked above but only confirms a cached copy. Without
        // this check, cached resources would show the error panel.
        if (statusCode == HttpStatusCode.NotModified)
        {
            return;
        }

        // Nothing else in this class resets this flag, so later successful responses leave the
        // error panel showing. Only the reload button clears it.
        HasErrors = true;
        var statusCodeMessage =
            $"{_stringLocalizer[nameof(strings.LocCore.ReportViewerHttpCode)]} {statusCode}";
        // The reason phrase is appended only when the server sent one, giving text like "<label>
        // NotFound - Not Found".
        string reasonMessage = string.IsNullOrEmpty(response.ReasonPhrase)
            ? string.Empty
            : $" - {response.ReasonPhrase}";
        ErrorMessage = statusCodeMessage + reasonMessage;
    }

    /// <summary>
    /// API service used to authenticate backend requests.
    /// </summary>
    private readonly Services.Interfaces.SambesiBackendClient.ILoginService _loginService;

    /// <summary>
    /// Localizer for localizable strings.
    /// </summary>
    private readonly IValmedorStringLocalizer<strings.LocCore> _stringLocalizer;

    /// <summary>
    /// Gets the URL to the backend instance.
    /// </summary>
    public string BackendUrl { get; private set; } = string.Empty;

    /// <summary>
    /// Backing field for <see cref="SourceUri"/>.
    /// </summary>
    private Uri _sourceUri = new("https://www.blank.org/");

    /// <summary>
    /// Source for the displayed <see cref="Microsoft.UI.Xaml.Controls.WebView2"/>.
    /// </summary>
    public Uri? SourceUri
    {
        get => _sourceUri;
        set => SetProperty(ref _sourceUri, value);
    }

    /// <summary>
    /// Backing field for <see cref="HasErrors"/>.
    /// </summary>
    private bool _hasErrors;

    /// <summary>
    /// Flags whether the control has errors.
    /// </summary>
    public bool HasErrors
    {
        get => _hasErrors;
        set => SetProperty(ref _hasErrors, value);
    }

    /// <summary>
    /// Backing field for <see cref="ErrorMessage"/>.
    /// </summary>
    private string _errorMessage = string.Empty;

    /// <summary>
    /// Message displayed if <see cref="HasErrors"/> is <see langword="true"/>.
    /// </summary>
    public string ErrorMessage
    {
        get => _errorMessage;
        set => SetProperty(ref _errorMessage, value);
    }
}
