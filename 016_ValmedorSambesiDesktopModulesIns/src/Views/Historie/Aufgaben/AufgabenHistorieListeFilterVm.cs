/*
 * Backs a filter panel for the task history: it loads the backend's current date, offers every
 * completed job status and every strategy type (all preselected), and publishes the chosen
 * criteria through the Prism event aggregator when the filter is applied. The time mode property
 * recomputes the effective date range for the preset modes, while the custom range mode copies the
 * two picker dates into that range only on apply. Initialization runs as an async command started
 * in the constructor, and it must assign _heute before setting the mode, because the mode setter
 * derives dates from _heute.
 */
using System.Collections.ObjectModel;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Enums;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;


namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben;


public class AufgabenHistorieListeFilterVm : ContentViewModel
{
    private readonly IEventAggregator _eventAggregator;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;

    /// <summary>
    /// Reference date taken from the backend rather than the local clock; every preset range is
    /// computed relative to it.
    /// </summary>
    private DateTime _heute;


    private ERadioButtonHistorieZeitfilter _radioButtonZeitFilterModus;

    /// <summary>
    /// The effective range that gets published. The nullable picker fields below feed into it only
    /// when the custom range mode is applied.
    /// </summary>
    private DateTime _filterDatumBis;
    private DateTime _filterDatumVon;
    private DateTime? _filterDatumBisGui;
    private DateTime? _filterDatumVonGui;
    private bool _isZeitbereichDatumsAuswahlEnabled;
    private bool _isOnlyAktuellerAnlageKnoten;
    private bool _nurLetzteDurchfuehrung;
    private bool _nurVisierteAufgaben;

    private ObservableCollection<AufgabenStatusRecord> _alleAufgabenStatus = new();
    private ObservableCollection<AufgabeStrategieTypRecord> _alleAufgabeStrategieTypen = new();

    public Type RadioButtonZeitFilterModusType { get; } = typeof(ERadioButtonHistorieZeitfilter);
    public ObservableCollection<object> SelectedAufgabenStatus { get; } = new();
    public ObservableCollection<object> SelectedAufgabeStrategieTypen { get; } = new();

    public AufgabenHistorieListeFilterVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync,
        IEventAggregator eventAggregator, ISambesiBackendClient sambesiBackendClient,
        IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer) : base(commandCreator)
    {
        _eventAggregator = eventAggregator;
        _sambesiBackendClient = sambesiBackendClient;
        _stringLocalizer = stringLocalizer;

        // ObservesProperty re-queries CanFilterAnwenden whenever the mode or either picker date
        // changes, so the apply command's enabled state follows the validity of the range.
        FilterAnwendenCommand = commandCreator
            .CreateCommand(FilterAnwenden, CanFilterAnwenden)
            .ObservesProperty(() => RadioButtonZeitFilterModus)
            .ObservesProperty(() => FilterDatumVonGui)
            .ObservesProperty(() => FilterDatumBisGui);

        InitializeAsyncCommand = commandCreatorAsync.CreateAsyncCommand(InitializeAsync);
        // Starts initialization immediately, so the constructor returns before the backend date
        // and the option lists have arrived.
        InitializeAsyncCommand.Execute();
    }

    public DelegateCommand FilterAnwendenCommand { get; }
    public DelegateCommand InitializeAsyncCommand { get; }

    public ERadioButtonHistorieZeitfilter RadioButtonZeitFilterModus
    {
        get => _radioButtonZeitFilterModus;
        set
        {
            SetProperty(ref _radioButtonZeitFilterModus, value);
            // Runs on every assignment, including from InitializeAsync, recomputing the effective
            // range and whether the date pickers are enabled.
            UpdatePropertiesAndVisibilities();
        }
    }

    public DateTime? FilterDatumBisGui
    {
        get => _filterDatumBisGui;
        set => SetProperty(ref _filterDatumBisGui, value);
    }

    public DateTime? FilterDatumVonGui
    {
        get => _filterDatumVonGui;
        set => SetProperty(ref _filterDatumVonGui, value);
    }

    public bool IsZeitbereichDatumsAuswahlEnabled
    {
        get => _isZeitbereichDatumsAuswahlEnabled;
        set => SetProperty(ref _isZeitbereichDatumsAuswahlEnabled, value);
    }

    public bool IsOnlyAktuellerAnlageKnoten
    {
        get => _isOnlyAktuellerAnlageKnoten;
        set => SetProperty(ref _isOnlyAktuellerAnlageKnoten, value);
    }

    public bool NurLetzteDurchfuehrung
    {
        get => _nurLetzteDurchfuehrung;
        set => SetProperty(ref _nurLetzteDurchfuehrung, value);
    }

    public ObservableCollection<AufgabenStatusRecord> AlleAufgabenStatus
    {
        get => _alleAufgabenStatus;
        set => SetProperty(ref _alleAufgabenStatus, value);
    }

    public bool NurVisierteAufgaben
    {
        get => _nurVisierteAufgaben;
        set => SetProperty(ref _nurVisierteAufgaben, value);
    }

    public ObservableCollection<AufgabeStrategieTypRecord> AlleAufgabeStrategieTypen
    {
        get => _alleAufgabeStrategieTypen;
        set => SetProperty(ref _alleAufgabeStrategieTypen, value);
    }


    private async Task InitializeAsync()
    {
        // The server's current date becomes the base for all relative ranges.
        var heuteDto = await _sambesiBackendClient.GetSingleAsync<DateDto>("allgemein/datetimecalculation/today", CancellationToken);
        _heute = heuteDto.Date;


        // This assignment already sets the range to one month back through the setter; the next
        // two lines write the same values explicitly.
        RadioButtonZeitFilterModus = ERadioButtonHistorieZeitfilter.LetzterMonat;
        _filterDatumBis = _heute;
        _filterDatumVon = _heute.AddMonths(-1);
        IsZeitbereichDatumsAuswahlEnabled = false;
        // Pickers are prefilled with the whole previous calendar year: if today falls in year N,
        // they show January 1 to December 31 of N-1.
        FilterDatumBisGui = new DateTime(_heute.AddYears(-1).Year, 12, 31);
        FilterDatumVonGui = new DateTime(_heute.AddYears(-1).Year, 1, 1);
        IsOnlyAktuellerAnlageKnoten = false;
        NurLetzteDurchfuehrung = true;

        var durchgefuehrteAufgabenEJobStatus = EJobStatusExtensions.GetAlleAufgabenStatusDurchgefuehrt();

        foreach (var jobStatus in durchgefuehrteAufgabenEJobStatus)
        {
            // The localization key is the fixed prefix plus the enum member's name, so each status
            // needs a matching resource entry.
            var loc = $"AufgabeDurchfuehrungStatus{jobStatus}";
            AufgabenStatusRecord item = new(jobStatus, _stringLocalizer[loc]);
            AlleAufgabenStatus.Add(item);
        }
        // Everything is preselected, so applying an untouched filter sends every completed status.
        SelectedAufgabenStatus.AddRange(AlleAufgabenStatus);

        NurVisierteAufgaben = false;

        // Enum.GetValues yields every member of the strategy enum, so each type is listed and then
        // preselected.
        var alleAufgabenStrategietypen = (EAufgabeStrategieTyp[])Enum.GetValues(typeof(EAufgabeStrategieTyp));
        foreach (var strategietyp in alleAufgabenStrategietypen)
        {
            var loc = $"AufgabeStrategietyp{strategietyp}";
            AufgabeStrategieTypRecord item = new(strategietyp, _stringLocalizer[loc]);
            AlleAufgabeStrategieTypen.Add(item);
        }
        SelectedAufgabeStrategieTypen.AddRange(AlleAufgabeStrategieTypen);
    }

    /// <summary>
    /// Preset modes can always be applied. The custom range needs both dates, with Von not after
    /// Bis; equal dates pass, while Von after Bis disables the command.
    /// </summary>
    private bool CanFilterAnwenden()
    {
        if (RadioButtonZeitFilterModus != ERadioButtonHistorieZeitfilter.Zeitbereich)
        {
            return true;
        }

        if (!FilterDatumVonGui.HasValue || !FilterDatumBisGui.HasValue)
        {
            return false;
        }

        return FilterDatumVonGui <= FilterDatumBisGui;
    }

    private void FilterAnwenden()
    {
        if (RadioButtonZeitFilterModus == ERadioButtonHistorieZeitfilter.Zeitbereich)
        {
            // The null-forgiving operators rely on CanFilterAnwenden, which rejects missing dates
            // in this mode before the command can execute.
            _filterDatumVon = FilterDatumVonGui!.Value;
            _filterDatumBis = FilterDatumBisGui!.Value;
        }

        // In preset modes the range already set by the mode setter is sent unchanged.
        PublishInstandhaltungHistorieAufgabenFilterChangedEvent();
    }

    private void UpdatePropertiesAndVisibilities()
    {
        switch (RadioButtonZeitFilterModus)
        {
            case ERadioButtonHistorieZeitfilter.LetzteWoche:
                // For example, if _heute is the 15th, Von becomes the 8th of the same month and
                // Bis the 15th.
                _filterDatumVon = _heute.AddDays(-7);
                _filterDatumBis = _heute;
                IsZeitbereichDatumsAuswahlEnabled = false;
                break;
            case ERadioButtonHistorieZeitfilter.LetzterMonat:
                _filterDatumVon = _heute.AddMonths(-1);
                _filterDatumBis = _heute;
                IsZeitbereichDatumsAuswahlEnabled = false;
                break;
            case ERadioButtonHistorieZeitfilter.LetztesJahr:
                _filterDatumVon = _heute.AddYears(-1);
                _filterDatumBis = _heute;
                IsZeitbereichDatumsAuswahlEnabled = false;
                break;
            // Leaves the effective range as it was; the picker values take effect only when
            // FilterAnwenden runs.
            case ERadioButtonHistorieZeitfilter.Zeitbereich:
                IsZeitbereichDatumsAuswahlEnabled = true;
                break;
            default:
                // Reached only for values outside the four handled enum members.
                throw new ArgumentOutOfRangeException();
        }
    }

    private void PublishInstandhaltungHistorieAufgabenFilterChangedEvent()
    {
        // The selection collections are typed as object, so Cast throws if they ever hold anything
        // other than these records.
        var selectedEJobstatus = SelectedAufgabenStatus.Cast<AufgabenStatusRecord>().Select(status => status.Status)
            .ToList();
        
        var selectedAufgabenstragietyps = SelectedAufgabeStrategieTypen.Cast<AufgabeStrategieTypRecord>().Select(strategieTyp => strategieTyp.Typ)
            .ToList();

        // Subscribers receive the effective dates, the flags and the selected enum values, not the
        // display records.
        _eventAggregator.GetEvent<InstandhaltungHistorieAufgabenFilterChangedEvent>()
            .Publish(new InstandhaltungHistorieAufgabenFilterChangedEventArgs(_filterDatumVon, _filterDatumBis,
                IsOnlyAktuellerAnlageKnoten, NurLetzteDurchfuehrung, selectedEJobstatus, NurVisierteAufgaben, selectedAufgabenstragietyps));
    }

    /// <summary>
    /// Pairs a job status with its localized label for display in the selection list.
    /// </summary>
    public record AufgabenStatusRecord(EJobStatus Status, string Bezeichnung);
    
    /// <summary>
    /// Pairs a strategy type with its localized label; only Typ is published.
    /// </summary>
    public record AufgabeStrategieTypRecord(EAufgabeStrategieTyp Typ, string Bezeichnung);
}
