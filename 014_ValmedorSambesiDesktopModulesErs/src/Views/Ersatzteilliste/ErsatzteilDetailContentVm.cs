/*
 * Backs the detail view of a spare-part definition (`Model`): it loads lookup lists, keeps
 * assigned plant nodes, storage rows and single parts in step with the model, and opens selection
 * screens for nodes, contacts and storage locations. `InitializeAsync` fetches currencies, units,
 * part types and storage locations in parallel. `ModelOnPropertyChanged` later subscribes once to
 * the model's `Lager` and `Einzelteile` rows so that their edits are reported through
 * `SetChildChanges`. The add commands navigate to a nested selection detail whose result returns
 * through the matching `Add...ToModel` callback. Most removal commands ask for confirmation first,
 * and `_alleLager` is one list instance shared by every single part as its `Lagerauswahl`.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Lager;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenliste;
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;
using Valmedor.SambesiDesktop.Core.Collections;
using Valmedor.SambesiDesktop.Core.Controls.Kontakte;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Syncfusion.UI.Xaml.Data;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

public class ErsatzteilDetailContentVm : DetailContentViewModel<ErsatzteilDefinitionDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IValmedorStringLocalizer<LocErsatzteile> _stringLocalizer;
    private readonly IMessageBoxController _messageBoxController;
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly INavigator? _navigator;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private LagerErsatzteilEditableGridDto? _selectedLager;
    private EinzelteilListDto? _selectedEinzelteil;
    /// <summary>
    /// Set to true after the first model-change notification has subscribed the row handlers; while
    /// it is true, later model-change notifications skip the subscription so no handler is added
    /// twice.
    /// </summary>
    internal bool IsPropertyChangedAttachedToChildren;
    private bool _isEditMode;

    public DelegateCommand AddAnlageKnotenZuweisungCommand { get; }

    public DelegateCommand RemoveAnlageKnotenZuweisungCommand { get; }

    /// <summary>
    /// Node assignments shown in the grid; `AddAnlageKnotenToModel` adds to it and
    /// `RemoveAnlageKnotenZuweisungAsync` removes from it, and each change is reported as
    /// "ZugewieseneAnlageKnoten".
    /// </summary>
    public SynchronizedObservableCollection<ErsatzteilAnlageKnotenListDto> Anlageknoten { get; } = [];

    /// <summary>
    /// Holds the grid's selection as plain objects; `SelectedAnlageknoten` keeps only the node
    /// DTOs, so other item types are ignored.
    /// </summary>
    public ObservableCollection<object> SelectedAnlageknotenItems { get; } = [];

    private IEnumerable<ErsatzteilAnlageKnotenListDto> SelectedAnlageknoten => SelectedAnlageknotenItems.OfType<ErsatzteilAnlageKnotenListDto>();

    private void AddAnlageKnotenZuweisung()
    {
        // Passes the model and the currently selected plant id to the node picker; the nodes
        // picked there come back to `AddAnlageKnotenToModel`.
        _navigator!.Navigate(NavigationOptions
            .For<AnlageKnotenAuswahl.AnlageknotenAuswahlNestedDetail>("MainRegion")
            .WithNavigationParameter(nameof(ErsatzteilDefinitionDto), Model)
            .WithNavigationParameter("AnlageId", _anlageBaumInfoService.SelectedAnlageId)
            .NestedDetailReturnsTo<ErsatzteilDetailVm, AnlageKnotenListDto>(AddAnlageKnotenToModel));
    }

    internal void AddAnlageKnotenToModel(IEnumerable<AnlageKnotenListDto> selectedAnlageKnoten)
    {
        // The existing ids are collected into a list first, so the comparison uses the state
        // before `AddRange` changes the collection.
        var aleVorhandenenAnlageKnotenIds = Anlageknoten.Select(x => x.Id).ToList();
        IEnumerable<ErsatzteilAnlageKnotenListDto> neueAnlageKnoten = selectedAnlageKnoten.Select(MapToErsatzteilAnlageKnotenListDto);
        // `ExceptBy` yields a set difference by `Id`: a picked node whose `Id` is already listed
        // is not added, and neither is a repeat within the same selection.
        Anlageknoten.AddRange(neueAnlageKnoten.ExceptBy(aleVorhandenenAnlageKnotenIds, b => b.Id));
        // Reported even when every picked node was already present.
        Model.SetChildChanges("ZugewieseneAnlageKnoten");
    }

    private static ErsatzteilAnlageKnotenListDto MapToErsatzteilAnlageKnotenListDto(AnlageKnotenListDto anlageKnotenListDto)
    {
        // A null `Pfad` becomes an empty string. `TypBezeichnung` takes the plant-type name when
        // `AnlagenTypId` is set and otherwise the node-type name.
        return new ErsatzteilAnlageKnotenListDto
        {
            AnlageKnotenId = anlageKnotenListDto.AnlageKnotenId,
            CalculatedKnotenNummer = anlageKnotenListDto.CalculatedKnotenNummer,
            CalculatedAksCode = anlageKnotenListDto.CalculatedAksCode,
            Anlage = anlageKnotenListDto.Anlage,
            Anlageknoten = anlageKnotenListDto.Bezeichnung,
            Pfad = anlageKnotenListDto.Pfad ?? string.Empty,
            AnlagenTypId = anlageKnotenListDto.AnlagenTypId,
            AnlageKnotenTypId = anlageKnotenListDto.AnlageKnotenTypId,
            TypBezeichnung = anlageKnotenListDto.AnlagenTypId != null ? anlageKnotenListDto.AnlagenTypBezeichnung : anlageKnotenListDto.AnlageKnotenTypBezeichnung,
            AnlageKnotenNummer = anlageKnotenListDto.KnotenNummerRoot
        };
    }

    private async Task RemoveAnlageKnotenZuweisungAsync()
    {
        // The selection is copied before the dialog is awaited, so the message wording and the
        // removed items refer to the same set even if the selection changes meanwhile.
        var selectedAnlageknoten = this.SelectedAnlageknoten.ToList();
        // The plural message key is used for two or more nodes and the singular key for exactly
        // one.
        var key = selectedAnlageknoten.Count > 1 ? "MessageSollenAnlageknotenZuweisungenEntferntWerden" : "MessageSollAnlageknotenZuweisungenEntferntWerden";

        var antwort = await _messageBoxController!.AskQuestionWithYesNoCancelAsync(_stringLocalizer![key]);
        // Only Yes removes anything; No and Cancel leave the list unchanged.
        if (antwort == ESambesiMessageBoxDialogResult.Yes)
        {
            foreach (var anlageknoten in selectedAnlageknoten)
            {
                Anlageknoten.Remove(anlageknoten);
                Model.SetChildChanges("ZugewieseneAnlageKnoten");
            }
        }
    }

    /// <summary>
    /// True as soon as at least one node is selected; the `CollectionChanged` handler in the
    /// constructor re-evaluates it.
    /// </summary>
    private bool CanDeleteAnlageknoten() => this.SelectedAnlageknoten.Any();

    public ErsatzteilDetailContentVm(ISambesiBackendClient sambesiBackendClient,
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        INavigator navigator,
        IValmedorStringLocalizer<LocErsatzteile> stringLocalizer,
        IMessageBoxController messageBoxController,
        IAnlageBaumInfoService anlageBaumInfoService,
        IBenutzerInfoService benutzerInfoService)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _stringLocalizer = stringLocalizer;
        _messageBoxController = messageBoxController;
        _anlageBaumInfoService = anlageBaumInfoService;
        _navigator = navigator;
        _benutzerInfoService = benutzerInfoService;

        AddAnlageKnotenZuweisungCommand = commandCreator.CreateCommand(AddAnlageKnotenZuweisung);
        RemoveAnlageKnotenZuweisungCommand = commandCreatorAsync.CreateAsyncCommand(RemoveAnlageKnotenZuweisungAsync, CanDeleteAnlageknoten);
        // The selection is a collection rather than a property, so `ObservesProperty` cannot track
        // it and the command is refreshed on every collection change instead.
        SelectedAnlageknotenItems.CollectionChanged += (_, _) => RemoveAnlageKnotenZuweisungCommand!.RaiseCanExecuteChanged();

        // Both contact-linking commands are enabled only when the user's policy allows
        // "CanReadKontaktAuswahl".
        HerstellerVerknuepfenCommand = commandCreator.CreateCommand(HerstellerVerknuepfen, CanHerstellerLieferantVerknuepfen);
        LieferantVerknuepfenCommand = commandCreator.CreateCommand(LieferantVerknuepfen, CanHerstellerLieferantVerknuepfen);

        AddLagerCommand = commandCreator.CreateCommand(AddLager);
        // `ObservesProperty` re-evaluates `CanDeleteLager` whenever `SelectedLager` is set; the
        // delete-part command on the next lines works the same way.
        DeleteLagerCommand = commandCreatorAsync.CreateAsyncCommand(DeleteLagerAsync, CanDeleteLager).ObservesProperty(() => SelectedLager);
        // Its CanExecute depends on `Model.IsEinzelteil` and is refreshed from
        // `ModelOnPropertyChanged`.
        AddEinzelteilCommand = commandCreator.CreateCommand(AddEinzelteil, CanAddEinzelteil);
        DeleteEinzelteilCommand = commandCreatorAsync.CreateAsyncCommand(DeleteEinzelteilAsync, CanDeleteEinzelteil).ObservesProperty(() => SelectedEinzelteil);
    }

    public DelegateCommand HerstellerVerknuepfenCommand { get; }

    public DelegateCommand LieferantVerknuepfenCommand { get; }

    public DelegateCommand AddLagerCommand { get; }

    public DelegateCommand DeleteLagerCommand { get; }

    public DelegateCommand AddEinzelteilCommand { get; }

    public DelegateCommand DeleteEinzelteilCommand { get; }

    /// <summary>
    /// Filled by `InitializeAsync` with a leading null entry ahead of the loaded storage locations.
    /// The same instance is handed to each single part as `Lagerauswahl`.
    /// </summary>
    private List<LagerListDto> _alleLager = [];

    /// <summary>
    /// The getter returns null until a row is selected, despite the non-nullable type;
    /// `CanDeleteLager` checks for that.
    /// </summary>
    public LagerErsatzteilEditableGridDto SelectedLager { get => _selectedLager!; set => SetProperty(ref _selectedLager, value); }

    public EinzelteilListDto SelectedEinzelteil { get => _selectedEinzelteil!; set => SetProperty(ref _selectedEinzelteil, value); }

    public List<ErsatzteilTypDto> AlleErsatzteilTypen { get; } = [];

    public List<string> ErsatzteilEinheitSuggestions { get; private set; } = [];

    public List<string> ErsatzteilWaehrungSuggestions { get; private set; } = [];

    public ErsatzteilTypDto? SelectedErsatzteilTyp
    {
        // Matches by comparing each type's `Id` with the model's enum cast to int. The result is
        // null until `InitializeAsync` has filled the list, or when no type matches.
        get => AlleErsatzteilTypen.FirstOrDefault(e => e.Id == (int)Model!.ErsatzteilTypId);
        set
        {
            // Setting null leaves the model's type unchanged.
            if (value is not null)
            {
                Model!.ErsatzteilTypId = (Valmedor.SambesiBackend.Domain.Enums.Ersatzteile.EErsatzteilTyp)value.Id;
            }
        }
    }

    /// <summary>
    /// Enabled only outside edit mode and only while the model has no storage rows, no single parts
    /// and no assigned nodes. It is re-raised from the `IsEditMode` setter and from
    /// `ModelOnPropertyChanged`.
    /// </summary>
    public bool IsEinzelteilToggleEnabled => !IsEditMode && Model.Lager.Count == 0 && Model.Einzelteile.Count == 0 && Model.ZugewieseneAnlageKnoten.Count == 0;

    public bool IsEditMode
    {
        set
        {
            SetProperty(ref _isEditMode, value);
            // `IsEinzelteilToggleEnabled` has no setter of its own, so bindings learn of the new
            // value only through this notification.
            RaisePropertyChanged(nameof(IsEinzelteilToggleEnabled));
        }

        get => _isEditMode;
    }

    public override async Task InitializeAsync()
    {
        // All four requests are started before any is awaited, so they run concurrently.
        var waehrungenTask = _sambesiBackendClient.GetListAsync<ValueDto<string>>("ersatzteile/ersatzteildefinition/waehrung", CancellationToken);
        var einheitenTask = _sambesiBackendClient.GetListAsync<ValueDto<string>>("ersatzteile/ersatzteildefinition/einheit", CancellationToken);
        var ersatzteilTypenTask = _sambesiBackendClient.GetListAsync<ErsatzteilTypDto>("ersatzteile/ersatzteildefinition/ersatzteiltyp", CancellationToken);
        var lagerTask = _sambesiBackendClient.GetListAsync<LagerListDto>("ersatzteile/lager", CancellationToken);

        // After `WhenAll` completes, `.Result` does not block. If any request fails, `WhenAll`
        // throws and none of the lists below is assigned.
        await Task.WhenAll(waehrungenTask, einheitenTask, ersatzteilTypenTask, lagerTask);

        ErsatzteilEinheitSuggestions = einheitenTask.Result.Select(e => e.Value).ToList();
        ErsatzteilWaehrungSuggestions = waehrungenTask.Result.Select(w => w.Value).ToList();


        AlleErsatzteilTypen.AddRange(ersatzteilTypenTask.Result);
        // A null entry is placed first, followed by every loaded storage location.
        _alleLager =[null!, ..lagerTask.Result];
    }

    public override void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
    {

        // The toggle depends on the counts of these three collections.
        if (propertyChangedEventArgs.HasPropertyChanged(nameof(ErsatzteilDefinitionDto.Lager)) ||
            propertyChangedEventArgs.HasPropertyChanged(nameof(ErsatzteilDefinitionDto.Einzelteile)) ||
            propertyChangedEventArgs.HasPropertyChanged(nameof(ErsatzteilDefinitionDto.ZugewieseneAnlageKnoten)))
        {
            RaisePropertyChanged(nameof(IsEinzelteilToggleEnabled));
        }

        // A replaced model also brings a new `IsEinzelteil` value, so the add-part command is
        // refreshed in that case too.
        if (propertyChangedEventArgs.HasPropertyChanged(nameof(ErsatzteilDefinitionDto.IsEinzelteil)) || propertyChangedEventArgs.HasModelChanged())
        {
            AddEinzelteilCommand.RaiseCanExecuteChanged();
        }

        // Row handlers are attached only when the whole model has changed, not on single property
        // changes.
        if (!propertyChangedEventArgs.HasModelChanged())
        {
            return;
        }

        if (IsPropertyChangedAttachedToChildren)
        {
            return;
        }

        // Existing storage rows are subscribed so that edits to their tracked fields reach
        // `SetChildChanges`.
        Model!.Lager.ForEach(l => l.PropertyChanged += LagerOnPropertyChanged);

        Model.Einzelteile.ForEach(et =>
        {
            et.PropertyChanged += EinzelteilOnPropertyChanged;
            // Existing single parts get the shared storage list, as newly added ones do in
            // `AddEinzelteil`.
            et.Lagerauswahl = _alleLager;
        });

        IsPropertyChangedAttachedToChildren = true;

    }

    private void LagerOnPropertyChanged(object? sender, PropertyChangedEventArgs args)
    {
        // Only these five fields are forwarded as child changes; any other property change on a
        // storage row is ignored.
        if (args.HasPropertiesChanged(nameof(LagerErsatzteilEditableGridDto.Lagerbestand), nameof(LagerErsatzteilEditableGridDto.InventarNr), nameof(LagerErsatzteilEditableGridDto.Lagerdatum), nameof(LagerErsatzteilEditableGridDto.Lagerort), nameof(LagerErsatzteilEditableGridDto.Bemerkung)))
        {
            Model!.SetChildChanges(args.PropertyName!);
        }
    }

    private void EinzelteilOnPropertyChanged(object? sender, PropertyChangedEventArgs args)
    {
        if (sender is not EinzelteilListDto einzelteil)
        {
            return;
        }

        // Every property change of a single part is forwarded under its own name before the
        // `LagerId` handling below.
        Model!.SetChildChanges(args.PropertyName!);

        if (args.HasPropertyChanged(nameof(EinzelteilListDto.LagerId)))
        {
            // Clearing the storage location blanks all five storage fields. Any non-null `LagerId`
            // sets `Lagerbestand` to 1, so switching from location 3 to location 5 resets a stock
            // of 4 to 1.
            if (!einzelteil.LagerId.HasValue)
            {
                einzelteil.Lagerort = null;
                einzelteil.ErsatzteilLagerBemerkung = null;
                einzelteil.InventarNr = null;
                einzelteil.Lagerdatum = null;
                einzelteil.Lagerbestand = null;
            }
            else
            {
                einzelteil.Lagerbestand = 1;
            }
        }
    }

    public void ErsatzteilEinheit_OnTextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
    {
        // Filters the unit suggestions by the text typed into the box; the currency box below does
        // the same with its own list.
        AutoCompleteHelper.AutoCompleteFilter(sender, args, ErsatzteilEinheitSuggestions);
    }

    public void ErsatzteilWaehrung_OnTextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
    {
        AutoCompleteHelper.AutoCompleteFilter(sender, args, ErsatzteilWaehrungSuggestions);
    }

    private bool CanHerstellerLieferantVerknuepfen() => _benutzerInfoService.IsPolicyAllowed("CanReadKontaktAuswahl");

    private void HerstellerVerknuepfen()
    {
        // Opens the contact picker in single-select mode, with a localised title and the part's
        // `Bezeichnung` as subtitle; the chosen contact goes to `AddHerstellerToModel`.
        _navigator!.Navigate(NavigationOptions
            .For<KontaktAuswahlNestedDetail>("MainRegion")
            .NestedDetailReturnsTo<ErsatzteilDetailVm, KontaktAuswahlDto>(AddHerstellerToModel)
            .WithNavigationParameter("Titel", _stringLocalizer["TitleHerstellerKontaktAuswaehlen"])
            .WithNavigationParameter("Untertitel", Model!.Bezeichnung)
            .WithNavigationParameter("IsMultiSelect", false));
    }

    internal void AddHerstellerToModel(KontaktAuswahlDto selectedHersteller)
    {
        Model!.HerstellerKontaktId = selectedHersteller.KontaktId;
        Model!.HerstellerKontaktAnzeigenamen = selectedHersteller.Bezeichnung;

        // A supplier id of 0 counts as unset and is filled with the same contact. For example,
        // picking contact 42 with supplier 0 sets both to 42, while with supplier 17 only the
        // manufacturer changes.
        if (Model.LieferantKontaktId == 0)
        {
            Model.LieferantKontaktId = selectedHersteller.KontaktId;
            Model.LieferantKontaktAnzeigenamen = selectedHersteller.Bezeichnung;
        }
    }

    private void LieferantVerknuepfen()
    {
        _navigator!.Navigate(NavigationOptions
            .For<KontaktAuswahlNestedDetail>("MainRegion")
            .NestedDetailReturnsTo<ErsatzteilDetailVm, KontaktAuswahlDto>(AddLieferantToModel)
            .WithNavigationParameter("Titel", _stringLocalizer["TitleLieferantKontaktAuswaehlen"])
            .WithNavigationParameter("Untertitel", Model!.Bezeichnung)
            .WithNavigationParameter("IsMultiSelect", false));
    }

    internal void AddLieferantToModel(KontaktAuswahlDto selectedLieferant)
    {
        Model!.LieferantKontaktId = selectedLieferant.KontaktId;
        Model.LieferantKontaktAnzeigenamen = selectedLieferant.Bezeichnung;

        // Mirrors `AddHerstellerToModel`: a manufacturer id of 0 is filled with the chosen
        // supplier.
        if (Model.HerstellerKontaktId == 0)
        {
            Model.HerstellerKontaktId = selectedLieferant.KontaktId;
            Model.HerstellerKontaktAnzeigenamen = selectedLieferant.Bezeichnung;
        }
    }

    private void AddLager()
    {
        _navigator!.Navigate(NavigationOptions
            .For<LagerAuswahlNestedDetail>("MainRegion")
            .WithNavigationParameter(nameof(ErsatzteilDefinitionDto), Model!)
            .NestedDetailReturnsTo<ErsatzteilDetailVm, LagerListDto>(AddLagerToModel));
    }

    internal void AddLagerToModel(IEnumerable<LagerListDto> selectedLager)
    {

        // Storage locations already on the model are skipped by `LagerId`.
        var bestehendeLagerIds = Model!.Lager.Select(l => l.LagerId).ToList();

        foreach (var lager in selectedLager.ToList().Where(l => !bestehendeLagerIds.Contains(l.LagerId)))
        {
            var newLagerEditableGridDto = new LagerErsatzteilEditableGridDto
            {
                LagerId = lager!.LagerId,
                Lager = CreateLagerAuswahlDto(lager!),
            };

            // New rows are subscribed here because the one-time subscription in
            // `ModelOnPropertyChanged` has already run for this model.
            newLagerEditableGridDto.PropertyChanged += LagerOnPropertyChanged;

            Model.Lager.Add(newLagerEditableGridDto);
            // Reported once for each row added.
            Model.SetChildChanges("Lager");
        }
    }

    private static LagerAuswahlDto CreateLagerAuswahlDto(LagerListDto lagerListDto)
    {
        return new LagerAuswahlDto
        {
            LagerId = lagerListDto.LagerId,
            Bezeichnung = lagerListDto.Bezeichnung,
            Bemerkung = lagerListDto.Bemerkung,
            Code = lagerListDto.Code,
        };
    }

    private bool CanDeleteLager() => SelectedLager is not null;

    private async Task DeleteLagerAsync()
    {
        var response = await _messageBoxController!.AskQuestionWithYesNoCancelAsync(_stringLocalizer!["MessageSollLagerzuweisungEntferntWerden"]);
        if (response == ESambesiMessageBoxDialogResult.Yes)
        {
            // The handler is removed before the row is dropped, so the removed row no longer
            // reports changes. `Single` requires `SelectedLager` to occur exactly once in
            // `Model.Lager` and throws otherwise.
            Model!.Lager.Single(l => l == SelectedLager)!.PropertyChanged -= LagerOnPropertyChanged;
            Model.Lager.Remove(SelectedLager!);
            Model.SetChildChanges("Lager");
        }
    }

    private bool CanAddEinzelteil() => Model!.IsEinzelteil;

    private void AddEinzelteil()
    {
        // Each new part shares `_alleLager` and is subscribed right away, like the parts wired in
        // `ModelOnPropertyChanged`.
        var einzelteil = new EinzelteilListDto { Lagerauswahl = _alleLager };
        einzelteil.PropertyChanged += EinzelteilOnPropertyChanged;
        Model.Einzelteile.Add(einzelteil);
        Model.SetChildChanges("Einzelteile");
    }

    private bool CanDeleteEinzelteil() => SelectedEinzelteil is not null;

    private async Task DeleteEinzelteilAsync()
    {
        // Parts that are not deletable only produce a warning, and no confirmation question is
        // asked.
        if (!SelectedEinzelteil!.IsDeletable)
        {
            await _messageBoxController!.ShowWarningAsync(_stringLocalizer!["MessageEinzelteilKannNichtGeloeschtWerden"]);
            return;
        }

        var response = await _messageBoxController.AskQuestionWithYesNoCancelAsync(_stringLocalizer!["MessageSollEinzelteilGeloeschtWerden"]);
        if (response == ESambesiMessageBoxDialogResult.Yes)
        {
            // Unsubscribes before removal; as with storage rows, `Single` expects exactly one
            // matching part.
            Model!.Einzelteile.Single(et => et == SelectedEinzelteil).PropertyChanged -= EinzelteilOnPropertyChanged;
            Model.Einzelteile.Remove(SelectedEinzelteil!);
            Model.SetChildChanges("Einzelteile");
        }
    }
}
