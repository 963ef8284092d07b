/*
 * Holds the filter settings of a document list and broadcasts them through Prism's event
 * aggregator. Construction starts an initialization that fetches the backend's current date and
 * the available purposes, selects every purpose and picks the Unbegrenzt mode. Changing the mode
 * recomputes the private date range from that date for the preset modes, or enables manual date
 * entry for Zeitbereich. Applying the filter copies the manual dates when needed and publishes the
 * range, the node flag and the selected purposes as one event.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain;
using Valmedor.SambesiBackend.Domain.Enums;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiBackend.Shared.Util;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Dokumente.Enums;
using Valmedor.SambesiDesktop.Modules.Dokumente.Events;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Dokumente.Views;

public class DokumenteListeFilterVm : RegionMemberViewModel
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IEventAggregator _eventAggregator;
    public record VerwendungszweckRecord(EDokumentVerwendungszweck Verwendungszweck, string Bezeichnung);
    private ObservableCollection<VerwendungszweckRecord> _alleVerwendungszwecke = new ();
    /// <summary>
    /// Publishing casts every entry to VerwendungszweckRecord, so any other item type added here
    /// makes that cast throw.
    /// </summary>
    public ObservableCollection<object> SelectedVerwendungszwecke { get; } = new ();
    
    private ERadioButtonDokumenteLastModifiedFilter _radioButtonLastModifiedFilterModus;
    private bool _isZeitbereichDatumsAuswahlEnabled;
    private bool _isOnlyAktuellerAnlageKnoten;
    /// <summary>
    /// Every preset range is computed from this date, so it must be set before the mode is
    /// assigned.
    /// </summary>
    private DateTime _heute;
    /// <summary>
    /// The range actually published: the preset modes set it, and for Zeitbereich the GUI dates are
    /// copied in when the filter is applied.
    /// </summary>
    private DateTime _filterDatumBis;
    private DateTime _filterDatumVon;
    /// <summary>
    /// These nullable dates bound to the manual pickers only affect the result in Zeitbereich mode.
    /// </summary>
    private DateTime? _filterDatumBisGui;
    private DateTime? _filterDatumVonGui;

    public DokumenteListeFilterVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync, ISambesiBackendClient sambesiBackendClient, IEventAggregator eventAggregator)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _eventAggregator = eventAggregator;

        // ObservesProperty re-evaluates CanFilterAnwenden whenever the mode or either manual date
        // changes, so the command's enabled state stays current.
        FilterAnwendenCommand = commandCreator.CreateCommand(FilterAnwenden, CanFilterAnwenden).ObservesProperty(() => RadioButtonLastModifiedFilterModus).ObservesProperty(() => FilterDatumVonGui).ObservesProperty(() => FilterDatumBisGui);
        InitializeAsyncCommand = commandCreatorAsync.CreateAsyncCommand(InitializeAsync);
        // Execute returns without waiting, so the properties keep their defaults until both
        // backend calls complete.
        InitializeAsyncCommand.Execute();
    }

    public DelegateCommand FilterAnwendenCommand { get; }
    
    private DelegateCommand InitializeAsyncCommand { get; }
    
    public ERadioButtonDokumenteLastModifiedFilter RadioButtonLastModifiedFilterModus 
    { 
        get => _radioButtonLastModifiedFilterModus;
        set
        {
            // UpdatePropertiesAndVisibilities runs after every assignment, even when SetProperty
            // reports no change, so the range is recomputed each time.
            SetProperty(ref _radioButtonLastModifiedFilterModus, value);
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
        private set => SetProperty(ref _isZeitbereichDatumsAuswahlEnabled, value);
    }

    public bool IsOnlyAktuellerAnlageKnoten
    {
        get => _isOnlyAktuellerAnlageKnoten;
        set => SetProperty(ref _isOnlyAktuellerAnlageKnoten, value);
    }

    public ObservableCollection<VerwendungszweckRecord> AlleVerwendungszwecke
    {
        get => _alleVerwendungszwecke;
        set => SetProperty(ref _alleVerwendungszwecke, value);
    }


    private async Task InitializeAsync()
    {
        // Today comes from the backend rather than the local clock, so the presets follow the
        // server's date.
        DateDto todayDto = await _sambesiBackendClient.GetSingleAsync<DateDto>("allgemein/datetimecalculation/today", CancellationToken);
        _heute = todayDto.Date;

        // This is assigned after _heute so the setter's recalculation sees the fetched date;
        // Unbegrenzt sets the range to MinValue through MaxValue.
        RadioButtonLastModifiedFilterModus = ERadioButtonDokumenteLastModifiedFilter.Unbegrenzt;

        FilterDatumBisGui = _heute;
        // The manual range is pre-filled with the past year, so switching to Zeitbereich starts
        // with dates that pass CanFilterAnwenden.
        FilterDatumVonGui = _heute.AddYears(-1);

        IsOnlyAktuellerAnlageKnoten = false;
        
        // Each DTO is mapped to a record, and the records are sorted alphabetically by
        // Bezeichnung.
        IEnumerable<VerwendungszweckRecord>  result = (await _sambesiBackendClient.GetListAsync<DokumentVerwendungszweckDto>("dokumente/dokument/verwendungszweck", CancellationToken)).ToList()
            .Select(e => new VerwendungszweckRecord(e.EnumValue, e.Bezeichnung))
            .OrderBy(v => v.Bezeichnung);
        
        // 5. Daten an ObservableCollection anfügen
        AlleVerwendungszwecke.AddRange(result);
        // All purposes start selected, so the first published filter excludes none of them.
        SelectedVerwendungszwecke.AddRange(AlleVerwendungszwecke);
        
    }

    private bool CanFilterAnwenden()
    {
        // The preset modes already have a computed range, so they can always be applied.
        if (RadioButtonLastModifiedFilterModus != ERadioButtonDokumenteLastModifiedFilter.Zeitbereich)
        {
            return true;
        }
        // Both dates must be set, and the start must not be later than the end; equal dates pass.
        return FilterDatumVonGui != null 
               && FilterDatumBisGui != null
               && FilterDatumVonGui <= FilterDatumBisGui;
    }

    private void FilterAnwenden()
    {
        if (RadioButtonLastModifiedFilterModus == ERadioButtonDokumenteLastModifiedFilter.Zeitbereich)
        {
            // CanFilterAnwenden requires both GUI dates to be set in this mode, and these Value
            // reads rely on that.
            _filterDatumVon = FilterDatumVonGui.Value;
            _filterDatumBis = FilterDatumBisGui.Value;    
        }
        
        PublishDokumentlisteFilterChangedEvent();
    }

    private void PublishDokumentlisteFilterChangedEvent()
    {
        // Each selected item is cast back to VerwendungszweckRecord, and only its enum value goes
        // into the event.
        List<EDokumentVerwendungszweck> verwendungszweckList = SelectedVerwendungszwecke.Cast<VerwendungszweckRecord>().Select(x => x.Verwendungszweck).ToList();
        _eventAggregator.GetEvent<DokumenteFilterChangedEvent>().Publish(
            new DokumenteFilterChangedEventArgs(_filterDatumVon, 
            _filterDatumBis.EndOfDay(),
            IsOnlyAktuellerAnlageKnoten,
            verwendungszweckList));
    }

    /// <summary>
    /// Maps the mode to a date range; Zeitbereich only enables the pickers and keeps the previous
    /// range until FilterAnwenden copies the GUI dates.
    /// </summary>
    private void UpdatePropertiesAndVisibilities()
    {
        switch (RadioButtonLastModifiedFilterModus)
        {
            case ERadioButtonDokumenteLastModifiedFilter.LetzteWoche:
                _filterDatumVon = _heute.AddDays(-7);
                _filterDatumBis = _heute;
                IsZeitbereichDatumsAuswahlEnabled = false;
                break;
            case ERadioButtonDokumenteLastModifiedFilter.LetzterMonat:
                // When _heute is 31 March, AddMonths(-1) gives the last day of February, because
                // DateTime clamps to the shorter month.
                _filterDatumVon = _heute.AddMonths(-1);
                _filterDatumBis = _heute;
                IsZeitbereichDatumsAuswahlEnabled = false;
                break;
            case ERadioButtonDokumenteLastModifiedFilter.LetztesJahr:
                _filterDatumVon = _heute.AddYears(-1);
                _filterDatumBis = _heute;
                IsZeitbereichDatumsAuswahlEnabled = false;
                break;
            case ERadioButtonDokumenteLastModifiedFilter.Unbegrenzt:
                _filterDatumVon = DateTime.MinValue;
                _filterDatumBis = DateTime.MaxValue;
                IsZeitbereichDatumsAuswahlEnabled = false;
                break;
            case ERadioButtonDokumenteLastModifiedFilter.Zeitbereich:
                IsZeitbereichDatumsAuswahlEnabled = true;
                break;
            default:
                // Any value outside the five handled modes, such as a cast integer, throws here.
                throw new ArgumentOutOfRangeException();
        }
    }
}
