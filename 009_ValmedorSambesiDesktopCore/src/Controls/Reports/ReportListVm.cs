/*
 * Lists the backend's reports in the sidebar and shows the selected one with the parameters the
 * current screen last published. The list reloads each time IsActive turns true.
 * UpdateCustomReportParameterEvent replaces the stored parameters on the UI thread.
 * ShowReportCommand passes the selected item and those parameters to IReportService, first to
 * prepare the execution and then to show it.
 */
using System.Collections.ObjectModel;
using Prism;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Report;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Reports;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Core.Controls.Reports;

/// <summary>
/// The reports sidebar: lists the reports and shows the chosen one with the parameters the current screen set
/// (UpdateCustomReportParameterEvent). It loads whenever the sidebar shows it (the sidebar sets IsActive).
/// </summary>
public class ReportListVm : ContainerListViewModel<ReportListDto>, IActiveAware
{
    private const string ReportsUrl = "reports";

    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IReportService _reportService;
    /// <summary>
    /// This dictionary is replaced as a whole on each event and never changed in place; it starts
    /// empty, so a report shown before any screen sends parameters gets none.
    /// </summary>
    private Dictionary<string, object?> _customParameters = new();

    public ReportListVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IUiStateManager uiStateManager,
        ISambesiBackendClient sambesiBackendClient,
        IReportService reportService,
        IEventAggregator eventAggregator)
        : base(commandCreator, commandCreatorAsync, uiStateManager)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _reportService = reportService;
        // ObservesProperty re-evaluates CanShowReport whenever SelectedItem changes, so the button
        // becomes enabled as soon as a report is selected.
        ShowReportCommand = commandCreator.CreateCommand(ShowReport, CanShowReport).ObservesProperty(() => SelectedItem);
        // The last argument, true, makes the event hold a strong reference to this view model, so
        // the subscription lasts as long as the event aggregator does.
        eventAggregator.GetEvent<UpdateCustomReportParameterEvent>().Subscribe(UpdateCustomParameters, ThreadOption.UIThread, true);
        IsActiveChanged += (_, _) =>
        {
            if (IsActive)
            {
                Reload();
            }
        };
    }

    public DelegateCommand ShowReportCommand { get; }

    public IReadOnlyDictionary<string, object?> CustomParameters => _customParameters;

    protected override async Task<ObservableCollection<ReportListDto>> LoadAsync()
    {
        return await _sambesiBackendClient.GetAsync<ReportListDto>(ReportsUrl, CancellationToken);
    }

    private void UpdateCustomParameters(UpdateCustomReportParameterEventArgs args)
    {
        _customParameters = args.Parameters.ToDictionary(p => p.Key, p => (object?)p.Value);
    }

    private bool CanShowReport() => SelectedItem is not null;

    private void ShowReport()
    {
        _reportService.ShowReport(_reportService.PrepareReportExecution(SelectedItem, _customParameters));
    }
}
