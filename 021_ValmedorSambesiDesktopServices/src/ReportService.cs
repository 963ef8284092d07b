/*
 * Opens report viewer windows tied to the backend address of the current Mandant. Initialize
 * subscribes to MandantChangedEvent so BackendUrl follows each change, and ShowReport builds a new
 * window and passes that URL and the report to the viewer's model. Until Initialize runs and an
 * event arrives, the URL stays empty.
 */
using System.Text.Json;
using Microsoft.Extensions.Logging;
using Prism.Events;
using Valmedor.SambesiBackend.Dto.Report;
using Valmedor.SambesiDesktop.Core.Controls.Reports;
using Valmedor.SambesiDesktop.Core.Controls.Window;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Services;

public class ReportService : IReportService
{
	private readonly ILogger<ReportService> _logger;
	private readonly IEventAggregator _eventAggregator;

	/// <summary>
	/// ShowReport reads this at call time, so each window uses the address current when it opened.
	/// </summary>
	private string BackendUrl { get; set; } = string.Empty;

	public ReportService(ILogger<ReportService> logger, IEventAggregator eventAggregator)
	{
		_logger = logger;
		_eventAggregator = eventAggregator;
	}

	public void Initialize()
	{
		_eventAggregator.GetEvent<MandantChangedEvent>().Subscribe(BackendUrlChanged);
	}

	public void ShowReport(ReportListDto report)
	{
		var reportViewConnection = CreateNewReportWindow();
		// The returned task is not awaited, so ShowReport continues while loading is still
		// running.
		reportViewConnection.InitializeAsync(BackendUrl, report);

		_logger.LogDebug($"ReportViewer anzeigen für ReportId '{report.Id}' und BackendUrl {BackendUrl}");
	}

	private void BackendUrlChanged(Mandant mandant)
	{
		BackendUrl = mandant.BackendUrl;
	}

	private ReportViewerVm CreateNewReportWindow()
	{
		var reportViewer = new ReportViewer();

		var viewer = new SambesiWindow { Content = reportViewer };
		// Closing the window also closes the viewer's web control.
		viewer.Closed += (_, _) => reportViewer.WebViewControl.Close();
		viewer.Activate();

		return reportViewer.ViewModel;
	}
}
