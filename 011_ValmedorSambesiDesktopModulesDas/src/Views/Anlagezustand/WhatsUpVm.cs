/*
 * Loads the latest changes of the selected plant and sorts them into date buckets for a sidebar.
 * The reload command runs on demand and also whenever UpdateWhatsUpSidebarEvent is published. It
 * cancels running work and clears the groups. If a plant or sub-node is selected, it fetches
 * today's date and the change entries from the backend. It then passes the entries through
 * GroupByDate, which uses GetDateGroup to place each row.
 */
using System.Collections.ObjectModel;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dashboard;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Dashboard.Anlagezustand;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Dashboard.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand;

/// <summary>
/// Sidebar feed of the latest changes of the selected plant, grouped by how long ago they happened.
/// </summary>
public class WhatsUpVm : SambesiViewModel
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly IValmedorStringLocalizer<LocDashboard> _stringLocalizer;

    public WhatsUpVm(
        CommandCreatorAsync commandCreatorAsync,
        ISambesiBackendClient sambesiBackendClient,
        IAnlageBaumInfoService anlageBaumInfoService,
        IValmedorStringLocalizer<LocDashboard> stringLocalizer,
        IEventAggregator eventAggregator)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _anlageBaumInfoService = anlageBaumInfoService;
        _stringLocalizer = stringLocalizer;
        // The async command is wrapped with the base's start, end and cancel hooks, so the view
        // model's busy state follows the reload.
        ReloadCommand = commandCreatorAsync.CreateAsyncCommand(ReloadAsync, AsyncTaskStarted, AsyncTaskEnded, AsyncTaskCanceled);
        // Each published event runs the reload on the UI thread, which matters because ReloadAsync
        // changes the observable Gruppen collection.
        eventAggregator.GetEvent<UpdateWhatsUpSidebarEvent>().Subscribe(ReloadCommand.Execute, ThreadOption.UIThread);
    }

    public DelegateCommand ReloadCommand { get; }

    public ObservableCollection<GroupByDateList> Gruppen { get; } = [];

    private async Task ReloadAsync()
    {
        // Stops earlier async work of this view model before the list is rebuilt.
        CancelAsyncTasks();
        // Cleared before the selection check, so with no plant or sub-node selected the sidebar
        // ends up empty.
        Gruppen.Clear();
        if (!_anlageBaumInfoService.IsAnlageOrUnterknotenSelected)
            return;

        // Today comes from the backend rather than the local clock, so the grouping follows the
        // server's date.
        var heute = (await _sambesiBackendClient.GetSingleAsync<DateDto>("allgemein/datetimecalculation/today", CancellationToken)).Date;
        var eintraege = await _sambesiBackendClient.GetAsync<AnlagezustandWhatsUpDto>(
            $"dashboard/anlagezustand/{_anlageBaumInfoService.SelectedAnlageId}/whatsup", CancellationToken);

        // GroupByDate sorts newest first before grouping; GroupBy keeps that order inside each
        // group, and the groups follow the numeric order of EWhatsupDateGroups.
        foreach (var gruppe in GroupByDate(eintraege.Select(e => new WhatsUpItemVm(e)), heute))
            Gruppen.Add(gruppe);
    }

    /// <summary>
    /// Groups the rows by their date relative to today, newest group first and newest row first
    /// within a group; empty groups are left out.
    /// </summary>
    public IEnumerable<GroupByDateList> GroupByDate(IEnumerable<WhatsUpItemVm> items, DateTime heute) =>
        items.OrderByDescending(i => i.Dto.Datum)
            .GroupBy(i => GetDateGroup(i.Dto.Datum, heute))
            .OrderBy(g => g.Key)
            .Select(g => new GroupByDateList(g, g.Key, _stringLocalizer));

    /// <summary>
    /// Today, yesterday, within the last seven days, within the last month, or older; a row
    /// without a date counts as older.
    /// </summary>
    public static EWhatsupDateGroups GetDateGroup(DateTime? datum, DateTime heute)
    {
        if (datum is null)
            return EWhatsupDateGroups.Older;

        // Only calendar days are compared, so the time of day is ignored on both sides.
        var tag = datum.Value.Date;
        // Any day on or after today counts as Today, including future dates.
        if (tag >= heute.Date)
            return EWhatsupDateGroups.Today;
        // Example: a row from the day before today is Yesterday; a row two to seven days back is
        // LastWeek; a row eight days back falls through to LastMonth.
        if (tag == heute.Date.AddDays(-1))
            return EWhatsupDateGroups.Yesterday;
        if (tag >= heute.Date.AddDays(-7))
            return EWhatsupDateGroups.LastWeek;
        // AddMonths clamps at month ends, so one month back from the 31st lands on the last day of
        // the shorter month.
        if (tag >= heute.Date.AddMonths(-1))
            return EWhatsupDateGroups.LastMonth;
        return EWhatsupDateGroups.Older;
    }
}
