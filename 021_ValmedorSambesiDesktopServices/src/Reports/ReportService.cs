/*
 * Builds report parameter sets from the current plant-tree selection plus caller values, and opens
 * them in a new viewer window against the current Mandant's backend URL. Initialize must be called
 * to subscribe to MandantChangedEvent. Until such an event arrives, BackendUrl stays empty.
 * PrepareReportExecution fills only the keys the report defines, and ShowReport hands that result
 * to a freshly created window.
 */
using Flurl.Util;
using Microsoft.Extensions.Logging;
using Prism.Events;
using Valmedor.SambesiDesktop.Core.Controls.Reports;
using Valmedor.SambesiDesktop.Core.Controls.Window;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Reports;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Domain.Enums.Reports;
using Valmedor.SambesiBackend.Dto.Report;

namespace Valmedor.SambesiDesktop.Services.Reports;

public class ReportService : IReportService
{
    private readonly ILogger<ReportService> _logger;
    private readonly IEventAggregator _eventAggregator;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    /// <summary>
    /// Set only by BackendUrlChanged, so it stays empty until the first MandantChangedEvent after
    /// Initialize.
    /// </summary>
    private string BackendUrl { get; set; } = string.Empty;

    public ReportService(ILogger<ReportService> logger, IEventAggregator eventAggregator, IAnlageBaumInfoService anlageBaumInfoService)
    {
        _logger = logger;
        _eventAggregator = eventAggregator;
        _anlageBaumInfoService = anlageBaumInfoService;
    }

    public void Initialize()
    {
        _eventAggregator.GetEvent<MandantChangedEvent>().Subscribe(BackendUrlChanged);
    }

    public Report PrepareReportExecution(ReportListDto reportListDto, Dictionary<string, object?> parameters)
    {
        // Starts from the report's default parameter keys with every value blanked. The default
        // values themselves are discarded, and only mapped keys receive content.
        var report = new Report(reportListDto.Id, reportListDto.DefaultParameters.ToDictionary(x => x.Key, _ => string.Empty));

        MapReportParameter(report, PaginatedReportParameter.Anlage, _anlageBaumInfoService.SelectedAnlageId);
        // Komponente gets the Anlage-or-Unterknoten id only when one is selected. Otherwise it is
        // null, which maps to an empty string.
        var komponenteId = _anlageBaumInfoService.IsAnlageOrUnterknotenSelected
            ? _anlageBaumInfoService.SelectedAnlageOrUnterknotenId
            : null;
        
        MapReportParameter(report, PaginatedReportParameter.Komponente, komponenteId);
        MapReportParameter(report, PaginatedReportParameter.Bereich, _anlageBaumInfoService.SelectedBereichAuswahlId);
        // Caller parameters are mapped after the selection values, so a caller key equal to the
        // Anlage, Komponente or Bereich key overwrites that value.
        foreach (var kvp in parameters)
        {
           MapReportParameter(report, kvp.Key, kvp.Value);
        }

        return report;
    }

    public void ShowReport(Report report)
    {
        var reportWindow = CreateNewReportWindow();
        // A report whose Parameters is null is passed on with an empty dictionary.
        reportWindow.InitializeAsync(BackendUrl, new ReportListDto { Id = report.Id, DefaultParameters = report.Parameters ?? [] });
        _logger.LogDebug($"ReportViewer anzeigen für ReportId '{report.Id}' und BackendUrl {BackendUrl}" );
    }

    private void BackendUrlChanged(Mandant mandant)
    {
        BackendUrl = mandant.BackendUrl;
    }

    /// <summary>
    /// Keys the report does not define are silently ignored. Values are formatted invariantly, so
    /// an id of 42 becomes "42" and null becomes an empty string.
    /// </summary>
    private static void MapReportParameter(Report report, string key, object? value)
    {
        if (report.Parameters.ContainsKey(key))
        {    
           report.Parameters[key] = value?.ToInvariantString() ?? string.Empty; 
        }
    }
    
    private  ReportViewerVm CreateNewReportWindow()
    {
        var reportViewer = new ReportViewer();
        var window = new SambesiWindow
        {
            Content = reportViewer
        };
        // Closing the window also closes the viewer's web view control.
        window.Closed += (_, _) => reportViewer.WebViewControl.Close();
        window.Activate();
        return reportViewer.ViewModel;
    }
}
