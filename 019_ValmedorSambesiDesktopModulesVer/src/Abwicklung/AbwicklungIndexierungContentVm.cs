/*
 * Holds the editable index-adjustment part of a financial-compensation settlement for display.
 * Initialize hands in the settlement and its indexing model, and each change on that model goes
 * through ModelOnPropertyChanged. That handler rebuilds the formatted index texts and visibility
 * flags, and it locks the current date for two adjustment types. It also fetches a new index value
 * when the settlement date changes and recalculates the indexed amount. The fetched value is
 * written back onto the model, and the resulting change on that property leads to the amount
 * calculation.
 */
using Prism.Ioc;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Abwicklungen;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

public partial class AbwicklungIndexierungContentVm(
    ISambesiBackendClient sambesiBackendClient,
    CommandCreatorAsync commandCreatorAsync)
    : SambesiViewModel
{
    private readonly ISambesiBackendClient _sambesiBackendClient = sambesiBackendClient;
    private readonly CommandCreatorAsync _commandCreatorAsync = commandCreatorAsync;
    
    private bool _isAktuellesDatumReadOnly;
    private bool _showIndexUntererGrenzwert;
    private bool _showIndexLetzteAnpassung;
    private bool _showIndexAktuellerStand;
    private bool _showUntererGrenzwertWarning;
    private string? _untererGrenzwert;
    private string? _start;
    private string? _letzteAnpassung;
    private string? _aktuellerStand;
    private decimal? _indexierterBetrag;

    /// <summary>
    /// Starts as an empty instance so the setter can detach from the previous model without a null
    /// check, and so the view has a model even when no indexing data arrives.
    /// </summary>
    private AbwicklungIndexierungDto _model = new();
    private FinanzentschaedigungAbwicklungDto _finanzentschaedigungAbwicklungDto = new();

    public AbwicklungIndexierungDto Model
    {
        get => _model;
        private set
        {
            // Detaching before the swap stops edits on a replaced instance from still driving this
            // view model.
            _model.PropertyChanged -= ModelOnPropertyChanged;
            SetProperty(ref _model, value);
            _model.PropertyChanged += ModelOnPropertyChanged;
            // Raises the handler once with no property name so the derived texts and flags are
            // rebuilt for the new instance.
            ModelOnPropertyChanged(null, new PropertyChangedEventArgs(default));
        }
    }

    public FinanzentschaedigungAbwicklungDto FinanzentschaedigungAbwicklungDto
    {
        get => _finanzentschaedigungAbwicklungDto;
        private set => SetProperty(ref _finanzentschaedigungAbwicklungDto, value);
    }

    public bool IsAktuellesDatumReadOnly
    {
        get => _isAktuellesDatumReadOnly;
        set => SetProperty(ref _isAktuellesDatumReadOnly, value);
    }

    public bool ShowIndexUntererGrenzwert
    {
        get => _showIndexUntererGrenzwert;
        set => SetProperty(ref _showIndexUntererGrenzwert, value);
    }

    public bool ShowIndexLetzteAnpassung
    {
        get => _showIndexLetzteAnpassung;
        set => SetProperty(ref _showIndexLetzteAnpassung, value);
    }

    public bool ShowIndexAktuellerStand
    {
        get => _showIndexAktuellerStand;
        set => SetProperty(ref _showIndexAktuellerStand, value);
    }

    public bool ShowUntererGrenzwertWarning
    {
        get => _showUntererGrenzwertWarning;
        set => SetProperty(ref _showUntererGrenzwertWarning, value);
    }

    public string? UntererGrenzwert
    {
        get => _untererGrenzwert;
        set => SetProperty(ref _untererGrenzwert, value);
    }

    public string? Start
    {
        get => _start;
        set => SetProperty(ref _start, value);
    }

    public string? LetzteAnpassung
    {
        get => _letzteAnpassung;
        set => SetProperty(ref _letzteAnpassung, value);
    }

    public string? AktuellerStand
    {
        get => _aktuellerStand;
        set => SetProperty(ref _aktuellerStand, value);
    }

    public decimal? IndexierterBetrag
    {
        get => _indexierterBetrag;
        set => SetProperty(ref _indexierterBetrag, value);
    }

    public EAbwicklungStatusTyp OriginalAbwicklungStatusTypId { get; set; }

    public void Initialize(FinanzentschaedigungAbwicklungDto finanzentschaedigungAbwicklungDto, EAbwicklungStatusTyp originalAbwicklungStatusTypId)
    {
        // Set before Model because the Model setter immediately formats the lower limit with this
        // settlement's currency and computes the amount from its agreed sum.
        FinanzentschaedigungAbwicklungDto = finanzentschaedigungAbwicklungDto;
        // Without indexing data the default empty model stays and the setter's refresh does not
        // run.
        if (finanzentschaedigungAbwicklungDto.Indexierung is not null)
            Model = finanzentschaedigungAbwicklungDto.Indexierung;
        OriginalAbwicklungStatusTypId = originalAbwicklungStatusTypId;
    }

    protected void ModelOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.HasModelChanged())
        {
            ShowIndexUntererGrenzwert = Model.UntererGrenzwertBetrag.HasValue;
            ShowIndexLetzteAnpassung = Model.IndexstandLetzteAnpassungDatum.HasValue;
            ShowIndexAktuellerStand = Model.IndexstandAktuellerMonatDatum.HasValue;

            // Only written when a limit exists; otherwise the previous text stays, but
            // ShowIndexUntererGrenzwert hides it.
            if (Model.UntererGrenzwertBetrag.HasValue)
                UntererGrenzwert = $"{Model.UntererGrenzwertBetrag:#0.00} {FinanzentschaedigungAbwicklungDto.WaehrungBezeichnung}";
            Start = FormatIndexstandDto(Model.IndexstandStartDatum, Model.IndexstandStartWert);
            LetzteAnpassung = FormatIndexstandDto(Model.IndexstandLetzteAnpassungDatum, Model.IndexstandLetzteAnpassungWert);
            AktuellerStand = FormatIndexstandDto(Model.IndexstandAktuellerMonatDatum, Model.IndexstandAktuellerMonatWert);
        }
        if (e.HasModelOrPropertyChanged(nameof(Model.IndexanpassungTypId)))
        {
            IsAktuellesDatumReadOnly = Model.IndexanpassungTypId
                is EIndexanpassungTyp.AutomatischUeberDreiMonateAlter
                or EIndexanpassungTyp.Festlegung;
        }
        if (e.HasPropertyChanged(nameof(Model.IndexstandAktuelleAbwicklungDatum)))
        {
            var task =
                _commandCreatorAsync
                    .DefaultTryCatchWrapperAsync
                    .TryAsync(UpdateIndexstandAktuelleAbwicklungAsync, AsyncTaskStarted, AsyncTaskEnded);
            // Started without awaiting; the wrapper receives AsyncTaskStarted and AsyncTaskEnded
            // as its start and end callbacks.
            task();
        }
        if (e.HasModelOrPropertyChanged(nameof(Model.IndexstandAktuelleAbwicklungWert)))
        {
            UpdateIndexierterBetrag();
        }
    }

    private async Task UpdateIndexstandAktuelleAbwicklungAsync()
    {
        // Both the index and the chosen date are needed for the lookup; if either is missing, the
        // stored value is left as it is.
        if (!Model.VertragsindexId.HasValue)
            return;
        if (!Model.IndexstandAktuelleAbwicklungDatum.HasValue)
            return;

        var result = await GetIndexWertForIndexAndDatumAsync(Model.VertragsindexId.Value, Model.IndexstandAktuelleAbwicklungDatum.Value);
        // If the model raises a change for this property, the handler then recalculates the
        // indexed amount from the new value.
        Model.IndexstandAktuelleAbwicklungWert = result;
    }

    internal void UpdateIndexierterBetrag()
    {
        // Reset first so a warning from an earlier calculation does not survive a null result or a
        // result above the limit.
        ShowUntererGrenzwertWarning = false;

        if (Model.IndexstandStartWert is null
            || Model.IndexstandAktuelleAbwicklungWert is null)
        {
            IndexierterBetrag = null;
            return;
        }

        // Scales the agreed amount by the ratio of current to start index: 1000 with start 100 and
        // current 110 gives 1100.
        var indexierterBetrag = FinanzentschaedigungAbwicklungDto.VereinbarterBetrag * Model.IndexstandAktuelleAbwicklungWert.Value / Model.IndexstandStartWert.Value;
        // Clamps to the lower limit and flags it: with a limit of 1200, the 1100 above becomes
        // 1200 and the warning shows.
        if (Model.UntererGrenzwertBetrag.HasValue && indexierterBetrag < Model.UntererGrenzwertBetrag.Value)
        {
            indexierterBetrag = Model.UntererGrenzwertBetrag.Value;
            ShowUntererGrenzwertWarning = true;
        } 
        
        IndexierterBetrag = indexierterBetrag;
    }

    /// <summary>
    /// Returns an empty string when there is no date; otherwise gives the date as MM/yyyy followed
    /// by the value in parentheses with two decimals, so 105.3 shows as (105.30), and a missing
    /// value leaves the parentheses empty.
    /// </summary>
    private static string FormatIndexstandDto(DateTime? indexstandDatum, decimal? indexstandWert)
    {
        if (!indexstandDatum.HasValue)
            return string.Empty;
        return $"{indexstandDatum:MM/yyyy} ({indexstandWert:N2})";
    }
}
