/*
 * Backs a detail form for an AufgabeDurchfuehrenDto. It builds four status segments, fetches the
 * server's current time into Now, and reacts to model property changes. Those changes toggle the
 * on-time and measurement-rule sections, keep the selected status segment in sync, and adjust the
 * execution timestamp between a captured date, the current time and midnight. InitializeAsync
 * should run before date edits are handled, because the timestamp logic compares against Now,
 * which stays default(DateTime) until then.
 */
using Valmedor.SambesiDesktop.Core.Controls;
using Valmedor.SambesiDesktop.Core.Controls.ValmedorSyncfusion;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren;

public class AufgabeDurchfuehrungDetailContentVm : DetailContentViewModel<AufgabeDurchfuehrenDto>
{
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly IValmedorStringLocalizer<LocInstandhaltung> _valmedorStringLocalizer;
    private readonly ISambesiBackendClient _sambesiBackendClient;

    private bool _isAusgefuehrtDurchReadOnly;
    private bool _isTermingerechteAusfuehrungVisible;
    private bool _isMesswertRegelnExpanderVisible;
    private DateTime _now;
    /// <summary>
    /// Last execution timestamp seen by the timestamp logic; each new value is compared with it to
    /// tell a day jump from a time-of-day edit.
    /// </summary>
    private DateTime _previousAusgefuehrtAm;
    /// <summary>
    /// Once set, automatic adjustment of the execution timestamp stops; it is cleared only when the
    /// on-time flag changes.
    /// </summary>
    private bool _hasAusgefuehrtAmZeitManuelleAenderung;
    /// <summary>
    /// Execution date captured from the model; cleared whenever a different model is loaded, so
    /// each model captures its own date.
    /// </summary>
    private DateTime? _initialAusfuehrungsdatum;

    public ObservableCollection<object> StatusItems { get; } = new();

    public AufgabeDurchfuehrungDetailContentVm(IBenutzerInfoService benutzerInfoService, ISambesiBackendClient sambesiBackendClient, IValmedorStringLocalizer<LocInstandhaltung> valmedorStringLocalizer)
    {
        _benutzerInfoService = benutzerInfoService;
        _sambesiBackendClient = sambesiBackendClient;
        _valmedorStringLocalizer = valmedorStringLocalizer;
    }

    public bool IsAusgefuehrtDurchReadOnly
    {
        get => _isAusgefuehrtDurchReadOnly;
        set => SetProperty(ref _isAusgefuehrtDurchReadOnly, value);
    }

    public bool IsTermingerechteAusfuehrungVisible
    {
        get => _isTermingerechteAusfuehrungVisible;
        set => SetProperty(ref _isTermingerechteAusfuehrungVisible, value);
    }

    public bool IsMesswertRegelnExpanderVisible
    {
        get => _isMesswertRegelnExpanderVisible;
        set => SetProperty(ref _isMesswertRegelnExpanderVisible, value);
    }

    public object? SelectedStatusItem
    {
        // Returns null when the status matches none of the four items; the cast assumes
        // StatusItems holds only ValmedorSfSegmentedModel entries.
        get => StatusItems.FirstOrDefault(s => ((ValmedorSfSegmentedModel)s).Id == (int)Model.AufgabeStatusId);
        set
        {
            // Values of any other type are ignored, so the status stays unchanged.
            if (value is ValmedorSfSegmentedModel ValmedorSfSegmentedModel)
            {
                Model.AufgabeStatusId = (EJobStatus)ValmedorSfSegmentedModel.Id;
            }
        }
    }

    public DateTime Now
    {
        get => _now;
        set => SetProperty(ref _now, value);
    }

    public override async Task InitializeAsync()
    {
        InitializeStatusItems();
        // The executor field stays editable only for users holding the policy to record executions
        // on behalf of others.
        IsAusgefuehrtDurchReadOnly = !_benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungDurchfuehrenAsOtherUser");
        // Takes the reference time from the backend rather than the local clock, and keeps only
        // its Date part.
        Now = (await _sambesiBackendClient.GetSingleAsync<DateDto>("allgemein/datetimecalculation/now", CancellationToken)).Date;
    }

    public override void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
    {
        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.AufgabeStrategieTypId)))
        {
            var aufgabeStrategieTyp = Model.AufgabeStrategieTypId;
            // The on-time section is shown only for the Wartung, Prüfung and Überwachung strategy
            // types.
            IsTermingerechteAusfuehrungVisible =
                            (aufgabeStrategieTyp == EAufgabeStrategieTyp.Wartung ||
                                aufgabeStrategieTyp == EAufgabeStrategieTyp.Prüfung ||
                                aufgabeStrategieTyp == EAufgabeStrategieTyp.Überwachung);
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.AufgabeStatusId)))
        {
            // Status changes made in code must be re-announced, or the segmented control keeps
            // showing the old segment.
            RaisePropertyChanged(nameof(SelectedStatusItem));
        }

        if (propertyChangedEventArgs.HasModelChanged())
        {
            // Runs before the on-time block below, so a newly loaded model captures its own date
            // there rather than the previous model's.
            _initialAusfuehrungsdatum = null;
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.IsTermingerechteAusfuehrung)))
        {
            // Captures the execution date once per loaded model, the first time the on-time flag changes, so
            // switching back to on-time restores that date instead of the current time.
            _initialAusfuehrungsdatum ??= Model.AusgefuehrtAm;
            // Uses the captured date when the execution is on time, or when the on-time section is
            // hidden; otherwise the timestamp jumps to Now.
            Model.AusgefuehrtAm = Model.IsTermingerechteAusfuehrung ||
                                    !IsTermingerechteAusfuehrungVisible
                ? _initialAusfuehrungsdatum.Value
                : Now;
            // Re-enables automatic timestamp adjustment after the on-time flag is switched.
            _hasAusgefuehrtAmZeitManuelleAenderung = false;
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.AusgefuehrtAm)))
        {
            if (!Model.IsTermingerechteAusfuehrung && !_hasAusgefuehrtAmZeitManuelleAenderung)
            {
                // Example with Now at 14:30 today: if the previous value was exactly Now and the
                // user picks yesterday, the value becomes yesterday at 00:00, dropping the
                // carried-over time.
                if (_previousAusgefuehrtAm == Now && _previousAusgefuehrtAm.Date != Model.AusgefuehrtAm.Date)
                {
                    Model.AusgefuehrtAm = Model.AusgefuehrtAm.Date;
                }
                else
                {
                    // Continuing the example: picking today again after that midnight value
                    // restores today 14:30.
                    if (Model.AusgefuehrtAm.Date == Now.Date && _previousAusgefuehrtAm.TimeOfDay == default)
                    {
                        Model.AusgefuehrtAm = Now;
                    }
                    else if (_previousAusgefuehrtAm.TimeOfDay != Model.AusgefuehrtAm.TimeOfDay)
                    {
                        // A time-of-day difference that is not one of the cases above counts as a
                        // manual time edit, for example changing 14:30 to 09:00 on the same day.
                        // From then on the timestamp is left alone.
                        _hasAusgefuehrtAmZeitManuelleAenderung = true;
                    }
                }
                // Stores the value after any adjustment above, so the next change is compared with
                // it.
                _previousAusgefuehrtAm = Model.AusgefuehrtAm;
            }

            if (Model.ZustandDurchfuehrenDto is not null)
            {
                // Every measurement rule receives the same execution timestamp, whether or not the
                // automatic adjustment ran.
                foreach (var regelDurchfuehrenDto in Model.ZustandDurchfuehrenDto.MesswertRegeln)
                {
                    regelDurchfuehrenDto.Instandhaltungsdatum = Model.AusgefuehrtAm;
                }
            }
        }

        if (propertyChangedEventArgs.HasModelChanged())
        {
            // The rules expander is shown only when a condition DTO exists and has at least one
            // rule; it is recomputed per loaded model only.
            IsMesswertRegelnExpanderVisible = Model.ZustandDurchfuehrenDto is not null && Model.ZustandDurchfuehrenDto.MesswertRegeln.Any();
        }
    }

    private void InitializeStatusItems()
    {
        // Clearing first prevents duplicate segments if initialization runs again.
        StatusItems.Clear();
        // Each Id is the EJobStatus value cast to int, so the SelectedStatusItem getter can match
        // it against Model.AufgabeStatusId.
        StatusItems.Add(new ValmedorSfSegmentedModel
        {
            Id = (int)EJobStatus.Ok,
            Name = _valmedorStringLocalizer["AufgabeDurchfuehrungStatusOK"],
            Glyph = SambesiIconHelper.GetAufgabeDurchfuehrungStatusIcon(EJobStatus.Ok),
            GlyphColor = SambesiColorHelper.GetAufgabeDurchfuehrungStatusColor(EJobStatus.Ok)
        });
        StatusItems.Add(new ValmedorSfSegmentedModel
        {
            Id = (int)EJobStatus.NichtOk,
            Name = _valmedorStringLocalizer["AufgabeDurchfuehrungStatusNichtOK"],
            Glyph = SambesiIconHelper.GetAufgabeDurchfuehrungStatusIcon(EJobStatus.NichtOk),
            GlyphColor = SambesiColorHelper.GetAufgabeDurchfuehrungStatusColor(EJobStatus.NichtOk)
        });
        StatusItems.Add(new ValmedorSfSegmentedModel
        {
            Id = (int)EJobStatus.NichtDurchgefuehrt,
            Name = _valmedorStringLocalizer["AufgabeDurchfuehrungStatusNichtAusgefuehrt"],
            Glyph = SambesiIconHelper.GetAufgabeDurchfuehrungStatusIcon(EJobStatus.NichtDurchgefuehrt),
            GlyphColor = SambesiColorHelper.GetAufgabeDurchfuehrungStatusColor(EJobStatus.NichtDurchgefuehrt)
        });
        StatusItems.Add(new ValmedorSfSegmentedModel
        {
            Id = (int)EJobStatus.KeinBetrieb,
            Name = _valmedorStringLocalizer["AufgabeDurchfuehrungStatusKeinBetrieb"],
            Glyph = SambesiIconHelper.GetAufgabeDurchfuehrungStatusIcon(EJobStatus.KeinBetrieb),
            GlyphColor = SambesiColorHelper.GetAufgabeDurchfuehrungStatusColor(EJobStatus.KeinBetrieb)
        });
    }
}
