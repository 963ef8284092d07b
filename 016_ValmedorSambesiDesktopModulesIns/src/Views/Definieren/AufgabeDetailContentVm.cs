/*
 * View model behind the detail form of one AufgabeDto. InitializeAsync loads the lookup lists and
 * autocomplete suggestions from the backend in parallel. Later model changes then fill the service
 * and process selections and pick a planning sub-view-model that matches the strategy type. Linked
 * measured values are kept in Messwerte. Users add them through a multi-select nested dialog and
 * remove or edit them through commands whose enabled state follows the current grid selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Einstellungen.Aufgabenprozesse;
using Valmedor.SambesiBackend.Dto.Einstellungen.Dienste;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;
using Valmedor.SambesiBackend.Dto.Instandhaltung.TypenTabellen;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Collections;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using EAufgabeStrategieTyp = Valmedor.SambesiBackend.Domain.Enums.Instandhaltung.EAufgabeStrategieTyp;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

/// <summary>
/// Model, CancellationToken, SetProperty and the AsyncTaskStarted/AsyncTaskEnded callbacks come
/// from the generic detail base.
/// </summary>
public class AufgabeDetailContentVm : DetailContentViewModel<AufgabeDto>

{
   
    private readonly ISambesiBackendClient _backendClient;
    private readonly CommandCreator _commandCreator;
    private readonly CommandCreatorAsync _commandCreatorAsync;
    private readonly IMessageBoxController _messageBoxController;
    private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;
    private readonly IDetailAnsichtService _detailAnsichtService;

    private bool _isVorlageKennungSichtbar;

    private IPlanungViewModel? _planungViewModel;

    public AufgabeDetailContentVm(ISambesiBackendClient backendClient,
                                  CommandCreator commandCreator,
                                  CommandCreatorAsync commandCreatorAsync,
                                  IMessageBoxController messageBoxController,
                                  IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer,
                                  IDetailAnsichtService detailAnsichtService)
    {
        _backendClient = backendClient;
        _commandCreator = commandCreator;
        _commandCreatorAsync = commandCreatorAsync;
        _messageBoxController = messageBoxController;
        _stringLocalizer = stringLocalizer;
        _detailAnsichtService = detailAnsichtService;

        // Deleting works on any non-empty selection, so the command must re-query CanExecute
        // whenever the selection collection changes; without the handler on the next line the
        // button would keep its first state.
        DeleteMesswertVerknuepfungCommand = commandCreatorAsync.CreateAsyncCommand(DeleteMesswertLink, CanDeleteMesswertLink);
        SelectedMesswerteItems.CollectionChanged += (_, _) => DeleteMesswertVerknuepfungCommand.RaiseCanExecuteChanged();

        // CanLinkMesswerte is constant, so this command needs no selection handler.
        AddMesswerteVerknuepfungenCommand = commandCreator.CreateCommand(LinkMesswerte, CanLinkMesswerte);
        EditMesswertCommand = commandCreator.CreateCommand(EditMesswert, CanEditMesswert);
        // Editing needs exactly one selected row, so it is re-evaluated on the same selection
        // events as the delete command.
        SelectedMesswerteItems.CollectionChanged += (_, _) => EditMesswertCommand.RaiseCanExecuteChanged();
    }

    public ObservableCollection<AufgabeTypDto> AufgabeTypen { get; } = new();

    public ObservableCollection<DienstDto> AlleDienste { get; } = new();

    public SynchronizedObservableCollection<DienstDto> SelectedDienste { get; } = new();

    public ObservableCollection<AufgabeProzessDto> AlleProzesse { get; } = new();

    public SynchronizedObservableCollection<AufgabeProzessDto> SelectedProzesse { get; } = new();

    /// <summary>
    /// Working list of measured values linked to the task; LinkMesswerte appends to it and
    /// DeleteMesswertLink removes from it.
    /// </summary>
    public SynchronizedObservableCollection<MesswertFromAufgabeDto> Messwerte { get; set; } = new();

    public DelegateCommand DeleteMesswertVerknuepfungCommand { get; }
    /// <summary>
    /// Holds untyped items as handed over by the grid selection; SelectedMesswerte filters them
    /// with OfType, so entries of any other type are ignored by all three commands.
    /// </summary>
    public ObservableCollection<object> SelectedMesswerteItems { get; } = new();

    public DelegateCommand AddMesswerteVerknuepfungenCommand { get; }

    public DelegateCommand EditMesswertCommand { get; }

    public IEnumerable<MesswertFromAufgabeDto> SelectedMesswerte => SelectedMesswerteItems.OfType<MesswertFromAufgabeDto>();

    public bool IsVorlageKennungSichtbar
    {
        get => _isVorlageKennungSichtbar;
        set => SetProperty(ref _isVorlageKennungSichtbar, value);
    }

    public IPlanungViewModel? PlanungViewModel
    {
        get => _planungViewModel;
        set => SetProperty(ref _planungViewModel, value);
    }

    /// <summary>
    /// The getter maps the model's enum value to the loaded DTO by casting both sides to int. It
    /// yields null while AufgabeTypen is still empty or has no matching id. The setter ignores
    /// null, so clearing the selection leaves Model.AufgabeTypId unchanged.
    /// </summary>
    public AufgabeTypDto? SelectedAufgabeTypId
    {
        get => AufgabeTypen.FirstOrDefault(a => a.Id == (int)Model.AufgabeTypId);
        set
        {
            if (value is not null)
            {
                Model.AufgabeTypId = (EAufgabeTyp)value.Id;
            }
        }
    }

    /// <summary>
    /// The four suggestion lists stay empty until InitializeAsync replaces them. They are read
    /// afresh on each text change, so no change notification is needed.
    /// </summary>
    public IList<string> AufgabeBezeichnungSuggestions { get; private set; } = Array.Empty<string>();

    public IList<string> AufgabeOrtSuggestions { get; private set; } = Array.Empty<string>();

    public IList<string> AufgabeHerkunftSuggestions { get; private set; } = Array.Empty<string>();

    public IList<string> AufgabeAuszufuehrenDurchSuggestions { get; private set; } = Array.Empty<string>();

    private string _calculatedAufgabeNummer = "";

    public string CalculatedAufgabeNummer
    {
        get => _calculatedAufgabeNummer;
        set => SetProperty(ref _calculatedAufgabeNummer, value);
    }

    public override async Task InitializeAsync()
    {
        // All seven requests are started before anything is awaited, so they run concurrently
        // against the backend.
        var aufgabeTypenTask = _backendClient.GetAsync<AufgabeTypDto>("instandhaltung/aufgabedefinition/aufgabetyp", CancellationToken);
        var aufgabeBezeichnungSuggestionsTask = _backendClient.GetAsync<AufgabeBezeichnungDto>("instandhaltung/aufgabedefinition/bezeichnung", CancellationToken);
        var aufgabeOrtSuggestionsTask = _backendClient.GetAsync<AufgabeOrtDto>("instandhaltung/aufgabedefinition/ort", CancellationToken);
        var aufgabeHerkunftSuggestionsTask = _backendClient.GetAsync<AufgabenHerkunftDto>("instandhaltung/aufgabedefinition/aufgabenherkunft", CancellationToken);
        var aufgabeAuszufuehrenDurchSuggestionsTask = _backendClient.GetAsync<AufgabeAusfuehrenDurchDto>("instandhaltung/aufgabedefinition/ausfuehrendurch", CancellationToken);
        var diensteTask = _backendClient.GetAsync<DienstDto>("einstellungen/dienst", CancellationToken);
        var aufgabeProzessTask = _backendClient.GetAsync<AufgabeProzessDto>("einstellungen/aufgabeprozess", CancellationToken);

        // If any request fails, WhenAll faults and none of the lists below are filled.
        await Task.WhenAll(aufgabeTypenTask, aufgabeBezeichnungSuggestionsTask, aufgabeOrtSuggestionsTask, aufgabeHerkunftSuggestionsTask, aufgabeAuszufuehrenDurchSuggestionsTask, diensteTask, aufgabeProzessTask);

        // The tasks are already complete here, so each await only unwraps its result.
        AufgabeTypen.Initialize(await aufgabeTypenTask);
        AufgabeBezeichnungSuggestions = (await aufgabeBezeichnungSuggestionsTask).Select(a => a.Bezeichnung).ToList();
        AufgabeOrtSuggestions = (await aufgabeOrtSuggestionsTask).Select(x => x.Ort).ToList();
        AufgabeHerkunftSuggestions = (await aufgabeHerkunftSuggestionsTask).Select(x => x.Herkunft).ToList();
        AufgabeAuszufuehrenDurchSuggestions = (await aufgabeAuszufuehrenDurchSuggestionsTask).Select(x => x.AusfuehrenDurch).ToList();
        AlleDienste.Initialize(await diensteTask);
        AlleProzesse.Initialize(await aufgabeProzessTask);

        // Runs after AlleDienste and AlleProzesse are filled, because those filled lists are
        // passed in as the source for the selections.
        SelectedDienste.InitializeViewModelSource(AlleDienste);
        SelectedProzesse.InitializeViewModelSource(AlleProzesse);
    }

    /// <summary>
    /// A new task (all properties changed) links the selected services and processes to it; a new task or a
    /// changed strategy type builds the planning part anew.
    /// </summary>
    public override void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
    {
        var propertyName = propertyChangedEventArgs.PropertyName;
        if (string.IsNullOrEmpty(propertyName))
        {
            // Only a full model change re-reads the linked services and processes from the model;
            // a single property change leaves the selections alone.
            SelectedDienste.InitializeFromModel(Model, m => m.Dienste);
            SelectedProzesse.InitializeFromModel(Model, m => m.Prozesse);
            // The template identifier is shown only when the model carries a non-empty one.
            IsVorlageKennungSichtbar = !string.IsNullOrEmpty(Model.AufgabeVorlageKennung);
        }

        if (string.IsNullOrEmpty(propertyName) || propertyName == nameof(AufgabeDto.AufgabeStrategieTypId))
        {
            // Referenz and Unknown produce no planning view model, so the old one is cleared and
            // nothing is initialized.
            var planungViewModel = CreatePlanungViewModel(Model.AufgabeStrategieTypId);
            if (planungViewModel is null)
            {
                PlanungViewModel = null;
                return;
            }

            // Started without awaiting, since this handler is synchronous. The wrapper catches
            // failures and reports busy state through AsyncTaskStarted/AsyncTaskEnded.
            _commandCreatorAsync.DefaultTryCatchWrapperAsync
                .TryAsync(() => InitializePlanungViewModel(planungViewModel), AsyncTaskStarted, AsyncTaskEnded)
                .Invoke();
        }
    }

    private async Task InitializePlanungViewModel(IPlanungViewModel planungViewModel)
    {
        // PlanungViewModel is assigned only after InitializeAsync has finished, so the view never
        // binds to a half-initialized planning model.
        await planungViewModel.InitializeAsync(Model);
        PlanungViewModel = planungViewModel;
    }

    [SuppressMessage("ReSharper", "SwitchStatementMissingSomeEnumCasesNoDefault")]
    private IPlanungViewModel? CreatePlanungViewModel(EAufgabeStrategieTyp aufgabeStrategieTyp)
    {
        // Alarmgesteuert reuses the one-time planning view model. Any enum value not listed here
        // throws instead of silently showing no planning.
        return aufgabeStrategieTyp switch
               {
                   EAufgabeStrategieTyp.Einmalig => new PlanungEinmaligContentVm(),
                   EAufgabeStrategieTyp.Zeitorientiert => new PlanungZeitorientiertContentVm(_commandCreator, _backendClient),
                   EAufgabeStrategieTyp.Referenz => null,
                   EAufgabeStrategieTyp.Zustandsorientiert => new PlanungZustandsorientiertContentVm(_commandCreator, _commandCreatorAsync, _detailAnsichtService, _messageBoxController, _stringLocalizer),
                   EAufgabeStrategieTyp.Alarmgesteuert => new PlanungEinmaligContentVm(),
                   EAufgabeStrategieTyp.ZeitUndZustandsorientiert => new PlanungZeitZustandsorientiertContentVm(_commandCreator,
                                                                                                              _commandCreatorAsync,
                                                                                                              _detailAnsichtService,
                                                                                                              _messageBoxController,
                                                                                                              _stringLocalizer,
                                                                                                              _backendClient),
                   EAufgabeStrategieTyp.Unknown => null,
                   _ => throw new ArgumentOutOfRangeException(nameof(aufgabeStrategieTyp), $"PlanungViewModel Logik für den AufgabeStrategieTyp {aufgabeStrategieTyp} ist nicht implementiert")
               };
    }

    /// <summary>
    /// Each of the four handlers filters the typed text against its own suggestion list, loaded in
    /// InitializeAsync.
    /// </summary>
    public void AufgabeOrt_OnTextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
    {
        AutoCompleteHelper.AutoCompleteFilter(sender, args, AufgabeOrtSuggestions);
    }

    public void AufgabeHerkunft_OnTextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
    {
        AutoCompleteHelper.AutoCompleteFilter(sender, args, AufgabeHerkunftSuggestions);
    }

    public void AufgabeAuszufuehrenDurch_OnTextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
    {
        AutoCompleteHelper.AutoCompleteFilter(sender, args, AufgabeAuszufuehrenDurchSuggestions);
    }

    public void AufgabeBezeichnung_OnTextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
    {
        AutoCompleteHelper.AutoCompleteFilter(sender, args, AufgabeBezeichnungSuggestions);
    }

    private bool CanDeleteMesswertLink()
    {
        return SelectedMesswerte.Any();
    }

    private async Task DeleteMesswertLink()
    {
        // Nothing is removed unless the user answers yes.
        var answer = await _messageBoxController.AskQuestionWithYesNoAsync(_stringLocalizer["MsgBoxDeleteMesswertVerknuepfungen"]);

        if (answer)
        {
            // The selection is copied first, so removing items from Messwerte cannot change the
            // sequence while it is being enumerated.
            foreach (var messwert in SelectedMesswerte.ToList())
            {
                Messwerte.Remove(messwert);
            }
        }

    }

    private bool CanEditMesswert()
    {
        // Example: with one selected row Count() is 1 and editing is enabled; with zero or two
        // rows it is disabled.
        return SelectedMesswerte.Count() == 1;
    }

    private void EditMesswert()
    {
        // Opens the detail of the single selected measured value, by its MesswertId, nested in
        // "MainRegion"; CanEditMesswert guarantees that First() finds an item.
        _detailAnsichtService.OpenEditNestedDetail<MesswertDetail>("MainRegion", SelectedMesswerte.First().MesswertId, CallbackFromMesswertDetail);
    }

    private void CallbackFromMesswertDetail()
    {
    }

    private bool CanLinkMesswerte()
    {
        return true;
    }

    private void LinkMesswerte()
    {
        // Passes the task's plant node so the picker can start there, and allows several values to
        // be picked at once.
        var navigationParameters = new NavigationParameters
                                   {
                                       { "AnlageKnotenId", Model.AnlageKnotenId },
                                       { "IsMultiSelect", true }
                                   };


        // AddMesswerteToModel receives the picked entries when the selection dialog returns.
        _detailAnsichtService.OpenSelectionNestedDetail<MesswertAuswahlNestedDetail, MesswerteAnlageBaumDto>("MainRegion", navigationParameters, AddMesswerteToModel);
    }

    /// <summary>
    /// Copies each picked tree entry into a MesswertFromAufgabeDto with the same field values.
    /// </summary>
    private void AddMesswerteToModel(IEnumerable<MesswerteAnlageBaumDto> messwerteList)
    {
        foreach (var messwert in messwerteList)
        {
            // Duplicates are skipped by MesswertId. Example: if Messwerte holds id 5 and the user
            // picks 5 and 7, only 7 is added.
            if (Messwerte.All(x => x.MesswertId != messwert.MesswertId))
            {
                Messwerte.Add(new MesswertFromAufgabeDto
                              {
                                  MesswertId = messwert.MesswertId,
                                  Reihenfolge = messwert.Reihenfolge,
                                  AnlageKnotenId = messwert.AnlageKnotenId,
                                  Aktiv = messwert.Aktiv,
                                  AnlageKnotenBezeichnung = messwert.AnlageKnotenBezeichnung,
                                  Bezeichnung = messwert.Bezeichnung,
                                  CalculatedKnotenNummer = messwert.CalculatedKnotenNummer,
                                  Einheit = messwert.Einheit,
                                  LetzterMesswert = messwert.LetzterMesswert,
                                  LetztesMessdatum = messwert.LetztesMessdatum
                              });
            }
        }
    }
}
