/*
 * Backs a nested detail form for adding or editing one measurement rule, made of a rule type plus
 * the values that type needs. On navigation it stores the region and parameters, loads the rule
 * types and the backend's current date, and copies the incoming or a new rule into separate
 * editable properties. Choosing a rule type clears those values and switches which inputs are
 * visible. A measurement is picked through a second nested selection whose callback replaces the
 * rule. Confirming validates the values, writes them back into the rule, navigates back and passes
 * the rule to the caller's callback.
 */
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Allgemein;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;
using Valmedor.SambesiBackend.Dto.Instandhaltung.TypenTabellen;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren
{
    /// <summary>
    /// The rule type and its six values live in their own properties rather than in MesswertRegel;
    /// they are copied in when navigated to and written back only by SelectAndClose, so cancelling
    /// leaves the DTO unchanged and replacing the DTO after a measurement is picked keeps what was
    /// typed.
    /// </summary>
    public class MesswertRegelNestedDetailVm : ContentViewModel, IRegionMemberLifetime
    {
        private readonly CommandCreatorAsync _commandCreatorAsync;
        private readonly IDetailAnsichtService _detailAnsichtService;
        private readonly INavigationService _navigationService;
        private readonly ISambesiBackendClient _sambesiBackendClient;
        private readonly IMessageBoxController _messageBoxController;
        private readonly IValmedorStringLocalizer<strings.LocInstandhaltung> _stringLocalizer;
        /// <summary>
        /// Comes from the navigation parameters and is later overwritten by the picked
        /// measurement's node; LinkMesswerte hands it on to the selection.
        /// </summary>
        private int? _anlageKnotenId;
        private bool _isSollWertVisible = false;
        private bool _isLetztesInstandhaltungsdatumVisible = false;
        private bool _isIntervallVisible = false;
        private bool _isGrenzwertMaxVisible = false;
        private bool _isGrenzwertMinVisible = false;
        private bool _isLetzterMesswertNachInstandhaltungVisible = false;
        private bool _isGrenzwertMaxForMinMaxVisible = false;
        private bool _confirmClose = true;
        private NavigationParameters? _navigationParams;
        private string? _currentRegionName;
        private MesswertRegelDto _messwertRegel;
        /// <summary>
        /// Current date as returned by the backend, not the local clock; it is the default for the
        /// last maintenance date in add mode and whenever the regular interval type is chosen.
        /// </summary>
        private DateTime _heute;
        public ObservableCollection<MesswertRegelTypDto> MesswertRegelTypen { get; } = new();
        /// <summary>
        /// Read from the navigation parameters; a null entry becomes an empty array so readers
        /// never see null.
        /// </summary>
        public int[] UngueltigeMesswertIds { get; private set; } = Array.Empty<int>();

        public MesswertRegelNestedDetailVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync, INavigationService navigationService, IDetailAnsichtService detailAnsichtService, ISambesiBackendClient sambesiBackendClient, IMessageBoxController messageBoxController, IValmedorStringLocalizer<strings.LocInstandhaltung> stringLocalizer) : base(commandCreator)
        {
            _commandCreatorAsync = commandCreatorAsync;
            _detailAnsichtService = detailAnsichtService;
            _sambesiBackendClient = sambesiBackendClient;
            _messageBoxController = messageBoxController;
            _stringLocalizer = stringLocalizer;
            _navigationService = navigationService;

            // Only the link and confirm commands have CanExecute checks; InitializeAsync and the
            // selection callback re-raise them because their conditions depend on IsEditMode and
            // MesswertRegel.Messwert.
            LinkMesswertCommand = commandCreator.CreateCommand(LinkMesswerte, CanLinkMesswerte);
            SelectAndCloseCommand = commandCreator.CreateCommand(SelectAndClose, CanSelectAndClose);
            CancelCommand = commandCreator.CreateCommand(CancelAndClose);
            GetAnlageKnotenNummerBezeichnungCommand = commandCreatorAsync.CreateAsyncCommand(SetAnlageKnotenNummerBezeichnung);
            _messwertRegel = new MesswertRegelDto();

            AddTitle = stringLocalizer["TitelMesswertRegelHinzufuegen"];
            EditTitle = stringLocalizer["TitelMesswertRegelBearbeiten"];
        }

        public DelegateCommand SelectAndCloseCommand { get; }
        public DelegateCommand CancelCommand { get; }
        public DelegateCommand LinkMesswertCommand { get; }
        public DelegateCommand GetAnlageKnotenNummerBezeichnungCommand { get; }
        /// <summary>
        /// Set in OnNavigatedFrom; Prism removes a region member whose KeepAlive is false when it
        /// is navigated away from.
        /// </summary>
        public bool KeepAlive { get; private set; }

        private bool _isEditMode;
        public bool IsEditMode
        {
            get => _isEditMode;
            set => SetProperty(ref _isEditMode, value);
        }

        public int? AnlageKnotenId
        {
            get => _anlageKnotenId;
            set => SetProperty(ref _anlageKnotenId, value);
        }

        /// <summary>
        /// Derived from MesswertRegel.Messwert, so replacing MesswertRegel does not notify it; the
        /// code raises PropertyChanged for it and MesswertEinheit after each replacement.
        /// </summary>
        public string? MesswertBezeichnung
        {
            get => MesswertRegel.Messwert?.Bezeichnung;
        }

        private string? _anlageKnotenBezeichnung;
        public string? AnlageKnotenBezeichnung
        {
            get => _anlageKnotenBezeichnung;
            set => SetProperty(ref _anlageKnotenBezeichnung, value);
        }

        public string? MesswertEinheit
        {
            get => MesswertRegel.Messwert?.Einheit;
        }

        public MesswertRegelDto MesswertRegel
        {
            get => _messwertRegel;
            set => SetProperty(ref _messwertRegel, value);
        }

        /// <summary>
        /// Looked up from SelectedRegelTypEnum in the loaded list, so it is null until the types
        /// are loaded or when no entry has that id.
        /// </summary>
        public MesswertRegelTypDto? SelectedRegelTypDto
        {
            get => MesswertRegelTypen.FirstOrDefault(x => x.Id == (int)SelectedRegelTypEnum);
            // Null is ignored, so clearing the selection keeps the previous type. The enum is set
            // first because ResetRegelTypDetails and SetVisibilityForSelectedRegelTyp both read
            // the new type back through the getter.
            set
            {
                if (value == null)
                    return;
                SelectedRegelTypEnum = (ERegelTyp)value.Id;

                ResetRegelTypDetails();

                SetVisibilityForSelectedRegelTyp();
            }
        }

        /// <summary>
        /// Plain auto-property without change notification; code that sets it must raise
        /// PropertyChanged for SelectedRegelTypDto itself, as InitializeAsync does.
        /// </summary>
        public ERegelTyp SelectedRegelTypEnum { get; set; }

        private double? _sollwert;
        public double? Sollwert
        {
            get => _sollwert;
            set => SetProperty(ref _sollwert, value);
        }

        public bool IsSollWertVisible
        {
            get => _isSollWertVisible;
            set => SetProperty(ref _isSollWertVisible, value);
        }

        private double? _grenzwertMax;
        public double? GrenzwertMax
        {
            get => _grenzwertMax;
            set => SetProperty(ref _grenzwertMax, value);
        }

        public bool IsGrenzwertMaxVisible
        {
            get => _isGrenzwertMaxVisible;
            set => SetProperty(ref _isGrenzwertMaxVisible, value);
        }

        private double? _grenzwertMin;
        public double? GrenzwertMin
        {
            get => _grenzwertMin;
            set => SetProperty(ref _grenzwertMin, value);
        }

        public bool IsGrenzwertMinVisible
        {
            get => _isGrenzwertMinVisible;
            set => SetProperty(ref _isGrenzwertMinVisible, value);
        }

        public bool IsGrenzwertMaxForMinMaxVisible
        {
            get => _isGrenzwertMaxForMinMaxVisible;
            set => SetProperty(ref _isGrenzwertMaxForMinMaxVisible, value);
        }

        private double? _intervall;
        public double? Intervall
        {
            get => _intervall;
            set => SetProperty(ref _intervall, value);
        }

        public bool IsIntervallVisible
        {
            get => _isIntervallVisible;
            set => SetProperty(ref _isIntervallVisible, value);
        }

        private double? _messwertNachInstandhaltung;
        public double? MesswertNachInstandhaltung
        {
            get => _messwertNachInstandhaltung;
            set => SetProperty(ref _messwertNachInstandhaltung, value);
        }

        public bool IsLetzterMesswertNachInstandhaltungVisible
        {
            get => _isLetzterMesswertNachInstandhaltungVisible;
            set => SetProperty(ref _isLetzterMesswertNachInstandhaltungVisible, value);
        }

        private DateTime? _letztesInstandhaltungsdatum;
        public DateTime? LetztesInstandhaltungsdatum
        {
            get => _letztesInstandhaltungsdatum;
            set => SetProperty(ref _letztesInstandhaltungsdatum, value);
        }

        public bool IsLetztesInstandhaltungsdatumVisible
        {
            get => _isLetztesInstandhaltungsdatumVisible;
            set => SetProperty(ref _isLetztesInstandhaltungsdatumVisible, value);
        }

        public string AddTitle { get; set; }
        public string EditTitle { get; set; }

        /// <summary>
        /// Depends on IsEditMode, which does not notify Title, so InitializeAsync raises it after
        /// the mode is known.
        /// </summary>
        public string Title => IsEditMode ? EditTitle : AddTitle;

        /// <summary>
        /// Runs only from the SelectedRegelTypDto setter, so switching types discards all entered
        /// values instead of carrying a limit into a type that does not show it.
        /// </summary>
        private void ResetRegelTypDetails()
        {
            Intervall = null;
            MesswertNachInstandhaltung = null;
            LetztesInstandhaltungsdatum = null;
            Sollwert = null;
            GrenzwertMax = null;
            GrenzwertMin = null;

            // For the regular interval type the last maintenance date is prefilled with the
            // backend date instead of staying empty.
            if (SelectedRegelTypDto?.Id == (int)ERegelTyp.InRegelmaessigenAbstaenden)
            {
                LetztesInstandhaltungsdatum = _heute;
            }
        }

        /// <summary>
        /// Each branch sets all seven flags, so no flag from an earlier type stays on after a
        /// switch.
        /// </summary>
        private void SetVisibilityForSelectedRegelTyp()
        {
            if (SelectedRegelTypDto is null)
            {
                IsSollWertVisible = false;
                IsLetztesInstandhaltungsdatumVisible = false;
                IsIntervallVisible = false;
                IsGrenzwertMaxVisible = false;
                IsGrenzwertMinVisible = false;
                IsLetzterMesswertNachInstandhaltungVisible = false;
                IsGrenzwertMaxForMinMaxVisible = false;
                return;
            }

            switch ((ERegelTyp)SelectedRegelTypDto.Id)
            {
                case ERegelTyp.ImmerWennGleichGross:
                    IsSollWertVisible = true;
                    IsLetztesInstandhaltungsdatumVisible = false;
                    IsIntervallVisible = false;
                    IsGrenzwertMaxVisible = false;
                    IsGrenzwertMinVisible = false;
                    IsLetzterMesswertNachInstandhaltungVisible = false;
                    IsGrenzwertMaxForMinMaxVisible = false;
                    break;
                case ERegelTyp.InRegelmaessigenAbstaenden:
                    IsSollWertVisible = false;
                    IsLetztesInstandhaltungsdatumVisible = true;
                    IsIntervallVisible = true;
                    IsGrenzwertMaxVisible = false;
                    IsGrenzwertMinVisible = false;
                    IsLetzterMesswertNachInstandhaltungVisible = true;
                    IsGrenzwertMaxForMinMaxVisible = false;
                    break;
                case ERegelTyp.ImmerWennKleinerGleichGrenzwertMax:
                    IsSollWertVisible = false;
                    IsLetztesInstandhaltungsdatumVisible = false;
                    IsIntervallVisible = false;
                    IsGrenzwertMaxVisible = true;
                    IsGrenzwertMinVisible = false;
                    IsLetzterMesswertNachInstandhaltungVisible = false;
                    IsGrenzwertMaxForMinMaxVisible = false;
                    break;
                case ERegelTyp.ImmerWennGroesserGleichGrenzwertMin:
                    IsSollWertVisible = false;
                    IsLetztesInstandhaltungsdatumVisible = false;
                    IsIntervallVisible = false;
                    IsGrenzwertMaxVisible = false;
                    IsGrenzwertMinVisible = true;
                    IsLetzterMesswertNachInstandhaltungVisible = false;
                    IsGrenzwertMaxForMinMaxVisible = false;
                    break;
                // The range type shows the minimum plus the separate max-for-range flag, while
                // IsGrenzwertMaxVisible stays false.
                case ERegelTyp.ImmerWenngroesserGleichGrenzwertMinUndKleinerGrenzwertMax:
                    IsSollWertVisible = false;
                    IsLetztesInstandhaltungsdatumVisible = false;
                    IsIntervallVisible = false;
                    IsGrenzwertMaxVisible = false;
                    IsGrenzwertMinVisible = true;
                    IsLetzterMesswertNachInstandhaltungVisible = false;
                    IsGrenzwertMaxForMinMaxVisible = true;
                    break;
                // Type ids outside these five cases hide every input, the same as having no type.
                default:
                    IsSollWertVisible = false;
                    IsLetztesInstandhaltungsdatumVisible = false;
                    IsIntervallVisible = false;
                    IsGrenzwertMaxVisible = false;
                    IsGrenzwertMinVisible = false;
                    IsLetzterMesswertNachInstandhaltungVisible = false;
                    IsGrenzwertMaxForMinMaxVisible = false;
                    break;
            }
        }

        /// <summary>
        /// A measurement can only be linked while adding; an edited rule keeps its measurement.
        /// </summary>
        private bool CanLinkMesswerte()
        {
            return !IsEditMode;
        }

        private void LinkMesswerte()
        {
            _confirmClose = false;

            // IsMultiSelect false asks the selection for a single measurement, and the node id
            // narrows it to the current node.
            var navigationParams = new NavigationParameters
            {
                { "AnlageKnotenId", AnlageKnotenId },
                { "IsMultiSelect", false }
            };

            // Builds a fresh rule from the first selected item; with no item, Messwert is null and
            // MesswertId is 0, which disables the confirm command. The typed rule values are
            // unaffected because they live in separate properties.
            void SetSelectedMesswert(IEnumerable<MesswerteAnlageBaumDto> selectedItems)
            {
                var messwert = selectedItems.FirstOrDefault();
                MesswertRegel = new MesswertRegelDto
                {
                    Messwert = messwert == null ? null : new MesswertFromAufgabeDto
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
                    },
                    MesswertId = messwert?.MesswertId ?? 0,
                    AnlageKnotenId = messwert?.AnlageKnotenId
                };

                // The returned task is not awaited, so the node label updates once the backend
                // answers, after this callback has returned.
                SetAnlageKnotenNummerBezeichnung();

                RaisePropertyChanged(nameof(MesswertBezeichnung));
                RaisePropertyChanged(nameof(MesswertEinheit));

                // Taking the node from the picked measurement makes the next selection start from
                // that node.
                AnlageKnotenId = MesswertRegel.AnlageKnotenId;
                SelectAndCloseCommand.RaiseCanExecuteChanged();
            }

            // The selection view is opened in MainRegion and gets SetSelectedMesswert as its
            // result callback.
            _detailAnsichtService.OpenSelectionNestedDetail<MesswertAuswahlNestedDetail, MesswerteAnlageBaumDto, MesswertRegelNestedDetailVm>(
                "MainRegion", navigationParams, SetSelectedMesswert);
        }

        /// <summary>
        /// Returns false when no type is selected and when a field shown for the type is empty; a
        /// type id outside the listed cases passes without checks.
        /// </summary>
        private bool CheckEingabefelder()
        {
            var isValid = true;

            if (SelectedRegelTypDto == null)
                return false;

            switch ((ERegelTyp)SelectedRegelTypDto.Id)
            {
                case ERegelTyp.ImmerWenngroesserGleichGrenzwertMinUndKleinerGrenzwertMax:
                    if (GrenzwertMin == null)
                        return false;
                    if (GrenzwertMax == null)
                        return false;

                    // The minimum must be strictly below the maximum: min 3 and max 5 pass, while
                    // min 5 and max 5 fail.
                    if (GrenzwertMin >= GrenzwertMax)
                        return false;

                    break;
                case ERegelTyp.ImmerWennGroesserGleichGrenzwertMin:
                    if (GrenzwertMin == null)
                        return false;

                    break;
                case ERegelTyp.ImmerWennKleinerGleichGrenzwertMax:
                    if (GrenzwertMax == null)
                        return false;

                    break;
                case ERegelTyp.InRegelmaessigenAbstaenden:
                    if (Intervall == null)
                        return false;
                    if (MesswertNachInstandhaltung == null)
                        return false;
                    if (LetztesInstandhaltungsdatum == null)
                        return false;

                    break;
                case ERegelTyp.ImmerWennGleichGross:
                    if (Sollwert == null)
                        return false;

                    break;
            }

            return isValid;
        }

        /// <summary>
        /// Uses the node id stored on the measurement, not MesswertRegel.AnlageKnotenId; without a
        /// measurement the label keeps its previous value.
        /// </summary>
        private async Task SetAnlageKnotenNummerBezeichnung()
        {
            if (MesswertRegel.Messwert != null)
            {
                var nummerBezeichnung = await _sambesiBackendClient.GetSingleAsync<AnlageKnotenNummerBezeichnungDto>($"verwaltung/anlageknoten/{MesswertRegel.Messwert.AnlageKnotenId}/knotennummerbezeichnung", CancellationToken);
                AnlageKnotenBezeichnung = nummerBezeichnung.NummerBezeichnung;
            }
        }

        /// <summary>
        /// Confirming is only possible once the rule has a measurement, whether linked here or
        /// brought in by an edited rule.
        /// </summary>
        protected virtual bool CanSelectAndClose()
        {
            return MesswertRegel.Messwert != null;
        }

        protected void SelectAndClose()
        {
            if (!CheckEingabefelder())
            {
                // The warning is not awaited and the form stays open with its values.
                _messageBoxController.ShowWarningAsync(_stringLocalizer["MsgUngueltigeWerte"]);
                return;
            }

            // The chosen type and values are written into MesswertRegel only here; in edit mode
            // this is the same instance that arrived in the navigation parameters.
            MesswertRegel.RegelTypId = SelectedRegelTypEnum;
            MesswertRegel.Intervall = Intervall;
            MesswertRegel.Sollwert = Sollwert;
            MesswertRegel.GrenzwertMax = GrenzwertMax;
            MesswertRegel.GrenzwertMin = GrenzwertMin;
            MesswertRegel.MesswertNachInstandhaltung = MesswertNachInstandhaltung;
            MesswertRegel.LetztesInstandhaltungsdatum = LetztesInstandhaltungsdatum;

            // The detail is closed before the callback runs; if CallbackAction is missing or not
            // an Action<MesswertRegelDto>, the rule is not handed back anywhere.
            CloseNestedDetail(false);

            if (_navigationParams?["CallbackAction"] is Action<MesswertRegelDto> callBack)
            {
                callBack(MesswertRegel);
            }
        }

        /// <summary>
        /// Navigates back only if OnNavigatedTo recorded a region; otherwise nothing is closed.
        /// </summary>
        protected void CloseNestedDetail(bool confirm)
        {
            _confirmClose = confirm;

            if (_currentRegionName is not null)
                _navigationService.NavigateBack(_currentRegionName);

            _confirmClose = true;
        }

        private void CancelAndClose()
        {
            CloseNestedDetail(false);
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // The region and the parameters (with the callback) are kept so the rule can be handed
            // back and the detail closed in the region it was opened in.
            _currentRegionName = navigationContext.NavigationService.Region.Name;
            _navigationParams = navigationContext.Parameters;

            // Initialisation runs through the shared async wrapper, which gets AsyncTaskStarted
            // and AsyncTaskEnded as callbacks; OnNavigatedTo returns without waiting for it.
            _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(() => InitializeAsync(navigationContext.Parameters), AsyncTaskStarted, AsyncTaskEnded).Invoke();
        }

        private async Task InitializeAsync(NavigationParameters navigationParameters)
        {
            // Cancels tasks still running from an earlier navigation before new requests use
            // CancellationToken.
            CancelAsyncTasks();

            // The explicit casts throw if a caller passes a value of another type under these
            // keys.
            AnlageKnotenId = (int?)navigationParameters["AnlageKnotenId"];
            var messwertRegel = (MesswertRegelDto?)navigationParameters["MesswertRegelDto"];
            UngueltigeMesswertIds = ((int[]?)navigationParameters["UngueltigeMesswertIds"]) ?? Array.Empty<int>();

            // The types must be loaded before SelectedRegelTypDto can resolve the stored enum
            // below.
            var messwertRegelTypen = await _sambesiBackendClient.GetAsync<MesswertRegelTypDto>("instandhaltung/messwertregel/typ", CancellationToken);
            MesswertRegelTypen.Initialize(messwertRegelTypen);

            // This request gets CancellationToken.None, so CancelAsyncTasks does not abort it.
            var heute = await _sambesiBackendClient.GetSingleAsync<DateDto>("allgemein/datetimecalculation/today", CancellationToken.None);
            _heute = heute.Date;

            // Edit mode: the passed rule is used directly, its node label is fetched, and its type
            // becomes the selection.
            if (messwertRegel != null)
            {
                IsEditMode = true;

                MesswertRegel = messwertRegel;
                await SetAnlageKnotenNummerBezeichnung();
                SelectedRegelTypEnum = messwertRegel.RegelTypId;
            }
            else
            {
                IsEditMode = false;

                // Add mode: a new rule has the enum's default type and today's date as last
                // maintenance date, and the node label of any earlier rule is cleared.
                MesswertRegel = new MesswertRegelDto
                {
                    LetztesInstandhaltungsdatum = _heute
                };
                SelectedRegelTypEnum = MesswertRegel.RegelTypId;
                AnlageKnotenBezeichnung = null;
            }

            // The type is refreshed and visibility is set directly, bypassing the
            // SelectedRegelTypDto setter, so ResetRegelTypDetails does not wipe the values copied
            // in below.
            RaisePropertyChanged(nameof(SelectedRegelTypDto));
            SetVisibilityForSelectedRegelTyp();

            // Copies the rule's stored values into the editable properties; for a new rule this
            // leaves every value empty except the date.
            Intervall = MesswertRegel.Intervall;
            Sollwert = MesswertRegel.Sollwert;
            GrenzwertMax = MesswertRegel.GrenzwertMax;
            GrenzwertMin = MesswertRegel.GrenzwertMin;
            MesswertNachInstandhaltung = MesswertRegel.MesswertNachInstandhaltung;
            LetztesInstandhaltungsdatum = MesswertRegel.LetztesInstandhaltungsdatum;

            // Both commands depend on state set above (Messwert and IsEditMode), so the buttons
            // are re-evaluated now.
            SelectAndCloseCommand.RaiseCanExecuteChanged();
            LinkMesswertCommand.RaiseCanExecuteChanged();

            RaisePropertyChanged(nameof(MesswertBezeichnung));
            RaisePropertyChanged(nameof(MesswertEinheit));
            // Title depends on IsEditMode, which does not notify it.
            RaisePropertyChanged(nameof(Title));
        }

        public override void OnNavigatedFrom(NavigationContext navigationContext)
        {
            base.OnNavigatedFrom(navigationContext);

            // Whether this view is kept depends on the extension finding this instance referenced
            // in the navigation context; otherwise Prism may drop it once navigation leaves it.
            KeepAlive = navigationContext.ContainsParameterToNestedDetail(this);
        }

        private async Task ShowMesswertBereitsVerknuepftWarningAsync()
        {
            await _messageBoxController.ShowWarningAsync(_stringLocalizer["MesswertBereitsVerknuepft"]);
        }
    }
}
