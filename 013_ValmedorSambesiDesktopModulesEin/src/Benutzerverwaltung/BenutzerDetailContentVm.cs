/*
 * Holds the editable state of a user record for a detail view: the model's password, language,
 * Azure object id, visible services, modules and plants, plus the lookup lists that feed its
 * pickers. InitializeAsync loads roles, languages, areas, modules and services from the backend
 * and links the selection collections to those lists. ModelOnPropertyChanged reacts to model
 * changes by rebuilding selections and keeping dependent values consistent, such as the mobile
 * toggle, the start module and the role-driven visibility switches. The password, language and
 * object id setters validate their input, feed three flags into HasErrors, and write to the model
 * only when the input passes.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq.Expressions;
using Flurl;
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Einstellungen.Benutzerverwaltung;
using Valmedor.SambesiBackend.Dto.Einstellungen.Dienste;
using Valmedor.SambesiBackend.Dto.Einstellungen.Sprachen;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Valmedor.SambesiDesktop.Core.Collections;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung;

public class BenutzerDetailContentVm : DetailContentViewModel<BenutzerDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly IMessageBoxController _messageBoxController;
    private readonly INavigator _navigator;
    /// <summary>
    /// Can execute only while at least one plant is selected; the constructor re-checks this on
    /// every change of SelectedAnlagenItems.
    /// </summary>
    public DelegateCommand DeleteAnlageCommand { get; }
    public DelegateCommand AddAnlageCommand { get; }

    public SynchronizedObservableCollection<AnlageListAnzeigeDto> Anlagen { get; set; } = new();
    /// <summary>
    /// Holds the raw selection from the view as objects; SelectedAnlagen keeps only the plant
    /// items, so any other item types are ignored.
    /// </summary>
    public ObservableCollection<object> SelectedAnlagenItems { get; } = new();
    
    private IEnumerable<AnlageListAnzeigeDto> SelectedAnlagen => SelectedAnlagenItems.OfType<AnlageListAnzeigeDto>();

    private bool CanDeleteAnlage()
    {
        return SelectedAnlagen.Any();
    }

    private async Task DeleteAnlageAsync()
    {
        // The selection is copied before the dialog so the removal loop runs over a fixed list
        // rather than the live selection, which the view may change as rows disappear.
        var selectedAnlagen = SelectedAnlagen.ToList();
        var messageResourceKey = selectedAnlagen.Count > 1
            ? "DialogMessageSollSichtbarkeitSelektierteAnlagenEntferntWerden"
            : "DialogMessageSollSichtbarkeitSelektierteAnlageEntferntWerden";
        var result = await _messageBoxController
            .AskQuestionWithYesNoCancelAsync(_stringLocalizer[messageResourceKey]);
        // Both No and Cancel leave the plant list unchanged.
        if (result != ESambesiMessageBoxDialogResult.Yes)
        {
            return;
        }

        foreach (var anlage in selectedAnlagen)
        {
            Anlagen.Remove(anlage);
        }
    }

    private bool CanAddAnlage()
    {
        return true;
    }

    private void AddAnlage()
    {
        // Opens the plant picker as a nested detail and hands it the current model as "Benutzer";
        // when the picker returns to BenutzerDetailVm, the chosen plants are passed to
        // AddAnlagenToModel.
        var parameters = NavigationOptions.For<AnlagenAuswahlNestedDetail>("EinstellungenRegion")
            .NestedDetailReturnsTo<BenutzerDetailVm, AnlageListAnzeigeDto>(AddAnlagenToModel)
            .WithNavigationParameter("Benutzer", Model);
        _navigator.Navigate(parameters);
    }

    private void AddAnlagenToModel(IEnumerable<AnlageListAnzeigeDto> selectedAnlagen)
    {
        var vorhandeneAnlageIds = Anlagen.Select(x => x.Id)
            .ToList();

        // ExceptBy drops plants whose Id is already listed and yields each remaining Id only once;
        // with existing Ids 3 and 7 and a returned selection of 7, 9, 9, a single plant with Id 9
        // is added.
        Anlagen.AddRange(selectedAnlagen.ExceptBy(vorhandeneAnlageIds, s => s.Id));
    }


    private string _kennwort = string.Empty;
    private string _kennwortWiederholt = string.Empty;
    private bool _isKennwortValid = true;
    private bool _isSelectedSpracheValid = true;
    private bool _isAzureObjectIdValid = true;
    private bool _isBenutzerverwaltungAnzeigenToggleEnabled = true;
    private bool _isMobileVerwaltungAnzeigenToggleEnabled;
    private bool _isAlleMutationenAnzeigenToggleEnabled;

    /// <summary>
    /// The three local flags are combined with the base error state, so a password mismatch, a
    /// missing language or a malformed object id each marks the detail as invalid even though none
    /// of them is a model property.
    /// </summary>
    public override bool HasErrors => base.HasErrors || !IsKennwortValid || !IsSelectedSpracheValid ||
                                      !IsAzureObjectIdValid;

    public bool IsKennwortValid
    {
        get => _isKennwortValid;
        private set
        {
            // The error entry changes only when the flag actually flips, so repeating the same
            // invalid input does not add the message a second time.
            if (!SetProperty(ref _isKennwortValid, value))
            {
                return;
            }

            AddOrRemoveValidationError(_stringLocalizer["KennwoerterStimmenNichtUeberein"], !value);
        }
    }

    public bool IsSelectedSpracheValid
    {
        get => _isSelectedSpracheValid;
        private set
        {
            if (!SetProperty(ref _isSelectedSpracheValid, value))
            {
                return;
            }

            AddOrRemoveValidationError(_stringLocalizer["BenutzerHatUngueltigeSprache"], !value);
        }
    }

    public bool IsAzureObjectIdValid
    {
        get => _isAzureObjectIdValid;
        private set
        {
            if (!SetProperty(ref _isAzureObjectIdValid, value))
            {
                return;
            }
            
            AddOrRemoveValidationError(_stringLocalizer["AzureObjectIdNoGuid"], !value);
        }
    }
    
    /// <summary>
    /// Editing needs the admin-user write policy and a model without a Microsoft login email; if
    /// either condition fails, the field is read-only.
    /// </summary>
    public bool IsAzureObjectIdEditable => _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBenutzerverwaltungAdminUsers") 
                                           && string.IsNullOrEmpty(Model.MicrosoftLoginEmail);


    public ObservableCollection<BenutzerRolleDto> BenutzerRolleList { get; }
        = new();

    public ObservableCollection<SpracheMinAnzeigeDto> SpracheList { get; }
        = new();
    
    public ObservableCollection<IdBezeichnungDto> AlleBereiche { get; }
        = new();

    public ObservableCollection<IdBezeichnungDto> AlleModule { get; }
        = new();

    public ObservableCollection<IdBezeichnungDto> AlleStartModule { get; }
        = new();

    public ObservableCollection<DienstDto> AlleDienste { get; }
        = new();

    public SynchronizedObservableCollection<DienstDto> SelectedDienste { get; } = new();

    public SynchronizedObservableCollection<IdBezeichnungDto> SelectedModule { get; } = new();

    public string Kennwort
    {
        get => _kennwort;
        // Either password field runs SetKennwortIfValid after it changes, so the comparison
        // happens whichever field is typed last.
        set => SetProperty(ref _kennwort, value, SetKennwortIfValid);
    }

    public string KennwortWiederholt
    {
        get => _kennwortWiederholt;
        set => SetProperty(ref _kennwortWiederholt, value, SetKennwortIfValid);
    }

    public SpracheMinAnzeigeDto? SelectedSprache
    {
        // Nothing is stored here; the selection is always derived from Model.SpracheId, so a model
        // change updates it automatically.
        get => SpracheList.FirstOrDefault(s => s != null && s.Id == Model.SpracheId);
        set
        {
            // A null choice marks the language invalid and leaves Model.SpracheId as it was; any
            // other value is written through to the model.
            IsSelectedSpracheValid = ValidateSelectedSprache(value);
            if (IsSelectedSpracheValid)
            {
                Model.SpracheId = value!.Id;
            }
        }
    }

    public string AzureObjectId
    {
        get => Model.AzureObjectId.ToString() ?? string.Empty;
        set
        {
            // Empty input counts as valid and clears the object id; text that Guid.TryParse
            // rejects raises the error flag and keeps the previous model value.
            IsAzureObjectIdValid = ValidateAzureObjectId(value, out var azureObjectId);
            if (IsAzureObjectIdValid)
            {
                Model.AzureObjectId = azureObjectId;
            }
        }
    }

    public bool IsBenutzerverwaltungAnzeigenToggleEnabled
    {
        get => _isBenutzerverwaltungAnzeigenToggleEnabled;
        private set => SetProperty(ref _isBenutzerverwaltungAnzeigenToggleEnabled, value);
    }

    public bool IsAlleMutationenAnzeigenToggleEnabled
    {
        get => _isAlleMutationenAnzeigenToggleEnabled;
        private set => SetProperty(ref _isAlleMutationenAnzeigenToggleEnabled, value);
    }

    public bool IsMobileVerwaltungAnzeigenToggleEnabled
    {
        get => _isMobileVerwaltungAnzeigenToggleEnabled;
        private set => SetProperty(ref _isMobileVerwaltungAnzeigenToggleEnabled, value);
    }

    /// <summary>
    /// The masked placeholder appears only for a model with a positive Id; for an Id of zero or
    /// less the field shows nothing.
    /// </summary>
    public string PasswordPlaceholderText => Model.Id <= 0
        ? string.Empty
        : "●●●●●●●●";

    public string BannerMessageMicrosoftLogin => Model.AzureObjectId != null
        ? _stringLocalizer["BannerMessageMicrosoftLoginAendern"]
        : _stringLocalizer["BannerMessageMicrosoftLoginEinrichten"];

    /// <summary>
    /// A null AzureObjectId turns into an empty string here, which selects the "not available"
    /// placeholder.
    /// </summary>
    public string MicrosoftLoginPlaceholderText => !string.IsNullOrEmpty(Model.AzureObjectId.ToString())
        ? string.Empty
        : _stringLocalizer["PlaceholderNichtVorhanden"];

    public BenutzerDetailContentVm(CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        ISambesiBackendClient sambesiBackendClient,
        IValmedorStringLocalizer<LocEinstellungen> stringLocalizer,
        IBenutzerInfoService benutzerInfoService,
        IMessageBoxController messageBoxController,
        INavigator navigator)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _stringLocalizer = stringLocalizer;
        _benutzerInfoService = benutzerInfoService;
        _messageBoxController = messageBoxController;
        _navigator = navigator;
        DeleteAnlageCommand = commandCreatorAsync.CreateAsyncCommand(DeleteAnlageAsync, CanDeleteAnlage);
        AddAnlageCommand = commandCreator.CreateCommand(AddAnlage, CanAddAnlage);
        // Without this handler the delete command would keep its first CanExecute result and never
        // follow the selection.
        SelectedAnlagenItems.CollectionChanged += (_, _) =>
        {
            DeleteAnlageCommand.RaiseCanExecuteChanged();
        };
    }

    private void SetKennwortIfValid()
    {
        // string.Equals compares ordinally, so a difference in letter case counts as a mismatch
        // and the hash is left untouched.
        IsKennwortValid = Kennwort.Equals(KennwortWiederholt);
        if (IsKennwortValid)
        {
            // An empty password clears KennwortHash to null; any other text stores the SHA-256
            // hash from HashHelper instead of the plain text.
            Model.KennwortHash = string.IsNullOrEmpty(Kennwort)
                ? null
                : HashHelper.GetSha256Hash(Kennwort);
        }
    }

    public override async Task InitializeAsync()
    {
        // Laden der benötigten Daten für die Dropdowns parallel mit Task.WhenAll
        var getRollenTask = _sambesiBackendClient.GetListAsync<BenutzerRolleDto>(
                                    "einstellungen/benutzer/benutzerrolle", CancellationToken);
        var getSprachenTask =
            _sambesiBackendClient.GetListAsync<SpracheMinAnzeigeDto>("einstellungen/sprache/sambesioraktivesprachen",
                CancellationToken);
        var getBereicheTask = _sambesiBackendClient.GetListAsync<IdBezeichnungDto>(
                                    "einstellungen/bereichauswahl".SetQueryParam("includeAlleAnlagen", true),
                                CancellationToken);
        var getModuleTask = _sambesiBackendClient.GetListAsync<IdBezeichnungDto>(
                                    "einstellungen/modul/lizenzierteModule", CancellationToken);
        var getDiensteTask = _sambesiBackendClient.GetListAsync<DienstDto>("einstellungen/benutzer/dienst",
            CancellationToken);

        // Result is read only after WhenAll, so each access returns a finished value; if any
        // request fails, WhenAll throws before any list is filled.
        await Task.WhenAll(getRollenTask, getSprachenTask, getBereicheTask, getModuleTask, getDiensteTask);
        
        var canWriteAdminUsers = _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBenutzerverwaltungAdminUsers");
        // Roles are filtered by whether the current user may manage users with that role, given
        // the admin-user policy.
        BenutzerRolleList.Initialize(getRollenTask.Result
            .Where(r => ((EBenutzerRollenTyp)r.Id).CanModifyBenutzerMitRolle(canWriteAdminUsers)));
        // The language list gets a null first entry; ModelOnPropertyChanged_Benutzer removes it
        // once the model has a language that exists in the list.
        SpracheList.InitializeWithNullAsFirstValue(getSprachenTask.Result);
        AlleBereiche.Initialize(getBereicheTask.Result);
        AlleModule.Initialize(getModuleTask.Result);
        AlleDienste.Initialize(getDiensteTask.Result);

        // The selection collections are bound to the full lists only after those lists have been
        // filled.
        SelectedDienste.InitializeViewModelSource(AlleDienste);
        SelectedModule.InitializeViewModelSource(AlleModule);
    }

    private static bool ValidateAzureObjectId(string? value, out Guid? azureObjectId)
    {
        if (string.IsNullOrEmpty(value))
        {
            azureObjectId = null;
            return true;
        }

        if (Guid.TryParse(value, out var parsed))
        {
            azureObjectId = parsed;
            return true;
        }

        azureObjectId = null;
        return false;
    }

    private static bool ValidateSelectedSprache(SpracheMinAnzeigeDto? value)
    {
        return value is not null;
    }

    /// <summary>
    /// The localized message text itself identifies the error, so adding and removing must use the
    /// same resource key or a stale entry stays behind.
    /// </summary>
    private void AddOrRemoveValidationError(string validationError, bool add)
    {
        if (add)
        {
            AddValidationError(validationError);
        }
        else
        {
            RemoveValidationError(validationError);
        }
    }

    private void ModelOnPropertyChanged_Benutzer(PropertyChangedEventArgs propertyChangedEventArgs)
    {
        // On a whole-model change, the service and module selections are rebuilt from the model's
        // visible lists.
        if (propertyChangedEventArgs.HasModelChanged())
        {
            SelectedDienste.InitializeFromModel<BenutzerDto>(Model, m => m.SichtbareDienste);
            SelectedModule.InitializeFromModel<BenutzerDto>(Model, m => m.SichtbareModule);
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.SpracheId)))
        {
            // If Model.SpracheId is 4 and a language with Id 4 exists, the null entry is removed
            // and that language is selected; if nothing matches, SelectedSprache receives null,
            // which sets the language error.
            if (SpracheList.Select(x => x?.Id).Contains(Model.SpracheId))
            {
                SpracheList.Remove(null);
            }
            SelectedSprache = SpracheList.FirstOrDefault(x => x?.Id == Model.SpracheId);
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.SichtbareModule)))
        {
            // A visible Mobile module forces MobileVerwaltungAnzeigen to true and locks the
            // toggle; without it the toggle unlocks, and the value is reset to false only when the
            // event concerns the module list itself, not a freshly loaded model.
            if (Model.SichtbareModule.Any(m => m.Id == (int)EKonfigurationModule.Mobile))
            {
                IsMobileVerwaltungAnzeigenToggleEnabled = false;
                Model.MobileVerwaltungAnzeigen = true;
            }
            else
            {
                IsMobileVerwaltungAnzeigenToggleEnabled = true;
                if (propertyChangedEventArgs.HasPropertyChanged(nameof(Model.SichtbareModule)))
                {
                    Model.MobileVerwaltungAnzeigen = false;
                }
            }

            // All returns true for an empty list and also when StartModul is null, so the start
            // module is cleared whenever no visible module carries its Id.
            if (Model.SichtbareModule.All(m => m.Id != (int?)Model.StartModul))
            {
                Model.StartModul = null;
            }
            // The start-module choices are rebuilt from the current module selection and sorted by
            // Bezeichnung.
            AlleStartModule.Initialize(new ObservableCollection<IdBezeichnungDto>(SelectedModule.OrderBy(x => x.Bezeichnung)));
        }

        if (propertyChangedEventArgs.HasModelOrPropertyChanged(nameof(Model.Rolle)))
        {
            // Only an administrator can switch this value and keeps the current setting; Vertrieb
            // forces it to true and every other role forces it to false, with the toggle locked in
            // both cases.
            IsBenutzerverwaltungAnzeigenToggleEnabled = Model.Rolle == EBenutzerRollenTyp.Administrator;
            Model.BenutzerverwaltungAnzeigen = Model.Rolle switch
            {
                EBenutzerRollenTyp.Vertrieb => true,
                EBenutzerRollenTyp.Administrator    => Model.BenutzerverwaltungAnzeigen,
                _                           => false
            };

            // Follows the same rule as BenutzerverwaltungAnzeigen: administrators keep their
            // setting, Vertrieb gets true and every other role gets false.
            IsAlleMutationenAnzeigenToggleEnabled = Model.Rolle == EBenutzerRollenTyp.Administrator;
            Model.IsAlleMutationenAnzeigenSichtbar = Model.Rolle switch
            {
                EBenutzerRollenTyp.Vertrieb => true,
                EBenutzerRollenTyp.Administrator    => Model.IsAlleMutationenAnzeigenSichtbar,
                _                           => false
            };
        }
    }

    public override void ModelOnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
    {
        // All model change handling goes to ModelOnPropertyChanged_Benutzer; the base
        // implementation is not called here.
        ModelOnPropertyChanged_Benutzer(propertyChangedEventArgs);
    }
}
