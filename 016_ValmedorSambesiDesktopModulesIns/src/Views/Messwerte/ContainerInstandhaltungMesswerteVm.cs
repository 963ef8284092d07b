/*
 * Backs the Messwerte list of the Instandhaltung module: it loads measurement rows for the
 * selected AnlageKnoten from the backend, keeps the user's selection across reloads, and drives
 * edit, Messdaten display, copy, paste and delete. UpdateGridCommand and
 * AlleDatensaetzeLadenCommand both end in LoadDataFromBackend and differ only in the _loadAll
 * flag. The filter event, Reload, and a finished paste or confirmed delete all refresh by
 * executing UpdateGridCommand. Copy fills the private MesswerteForCopy list, which paste later
 * posts to the current target node. Changes to the selection or the copy list re-evaluate the
 * can-execute state of the commands that depend on them.
 */
using Flurl;
using Microsoft.Extensions.Logging;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte
{
    public class ContainerInstandhaltungMesswerteVm : ContentViewModel
    {
        private readonly ISambesiBackendClient _sambesiBackendClient;
        private readonly IValmedorStringLocalizer<LocInstandhaltung> _stringLocalizer;
        private readonly IAnlageBaumInfoService _anlageBaumInfoService;
        private readonly IBenutzerInfoService _benutzerInfoService;
        private readonly IDetailAnsichtService _detailAnsichtService;
        private readonly IMessageBoxController _messageBoxController;
        private readonly ILogger<ContainerInstandhaltungMesswerteVm> _logger;

        private ObservableCollection<MesswerteAnlageBaumDto> _messwerte;
        /// <summary>
        /// Filter flags are set only by MesswerteFilterChanged and are sent as query parameters on
        /// every load.
        /// </summary>
        private bool _isOnlyAktuellerAnlageKnoten;
        private bool _isOnlyKritischeMesswerte;
        private int? _selectedAnlageKnotenId;
        /// <summary>
        /// True only for a load started by AlleDatensaetzeLaden; UpdateGrid and Cancel reset it,
        /// and it feeds both the query and the loading-indicator state.
        /// </summary>
        private bool _loadAll;
        /// <summary>
        /// Set while a paste or delete runs; CanDeleteMesswert reads it and refuses a delete during
        /// that time.
        /// </summary>
        private bool _writeTaskActive;
        private EIncrementalLoadingVisibility _incrementalLoadingVisibility;

        public ContainerInstandhaltungMesswerteVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync,
            ISambesiBackendClient sambesiBackendClient, IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer,
            IAnlageBaumInfoService anlageBaumInfoService, IBenutzerInfoService benutzerInfoService,
            IDetailAnsichtService detailAnsichtService, IMessageBoxController messageBoxController,
            ILogger<ContainerInstandhaltungMesswerteVm> logger, IEventAggregator eventAggregator)
            : base(commandCreator)
        {
            _sambesiBackendClient = sambesiBackendClient;
            _stringLocalizer = stringLocalizer;
            _anlageBaumInfoService = anlageBaumInfoService;
            _benutzerInfoService = benutzerInfoService;
            _detailAnsichtService = detailAnsichtService;
            _messageBoxController = messageBoxController;
            _logger = logger;
            // Starting with an empty collection lets Count, FirstOrDefault and
            // AlleDatensaetzeLadenText work before the first load.
            _messwerte = new ObservableCollection<MesswerteAnlageBaumDto>();

            // Load commands use the general busy hooks directly; paste and delete use the write
            // hooks, which set WriteTaskActive and then call the same busy hooks.
            UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGrid, AsyncTaskStarted, AsyncTaskEnded);
            AlleDatensaetzeLadenCommand = commandCreatorAsync.CreateAsyncCommand(AlleDatensaetzeLaden, AsyncTaskStarted, AsyncTaskEnded);
            CancelCommand = commandCreator.CreateCommand(Cancel);
            AddMesswertCommand = commandCreator.CreateCommand(AddMesswert, CanAddMesswert);
            EditMesswertCommand = commandCreator.CreateCommand(EditMesswert, CanEditMesswert);
            MessdatenAnzeigenCommand = commandCreator.CreateCommand(MessdatenAnzeigen, CanMessdatenAnzeigen);
            CopyMesswerteCommand = commandCreator.CreateCommand(CopyMesswerte, CanCopyMesswerte);
            PasteMesswerteCommand = commandCreatorAsync.CreateAsyncCommand(PasteMesswerte, CanPasteMesswerte, WriteTaskStarted, WriteTaskEnded);
            DeleteMesswertCommand = commandCreatorAsync.CreateAsyncCommand(DeleteMesswerteAsync, CanDeleteMesswert, WriteTaskStarted, WriteTaskEnded);

            // The Can* methods read these two collections, so their changes are what trigger
            // re-evaluation of the dependent commands.
            SelectedItems.CollectionChanged += SelectedItems_OnCollectionChanged;
            MesswerteForCopy.CollectionChanged += MesswerteForCopy_CollectionChanged;
            // The filter event stores the new flags and reloads; the node-change event is handed
            // to the base class's SubscribeForReload.
            eventAggregator.GetEvent<InstandhaltungMesswerteFilterChangedEvent>().Subscribe(MesswerteFilterChanged);
            SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
        }

        public DelegateCommand UpdateGridCommand { get; }
        public DelegateCommand AddMesswertCommand { get; }
        public DelegateCommand EditMesswertCommand { get; }
        public DelegateCommand AlleDatensaetzeLadenCommand { get; }
        public DelegateCommand CancelCommand { get; }
        public DelegateCommand MessdatenAnzeigenCommand { get; }
        public DelegateCommand CopyMesswerteCommand { get; }
        public DelegateCommand PasteMesswerteCommand { get; }
        public DelegateCommand DeleteMesswertCommand { get; }

        /// <summary>
        /// Holds objects of any type; SelectedMesswerte keeps only the MesswerteAnlageBaumDto rows,
        /// so other entries are ignored by every command.
        /// </summary>
        public ObservableCollection<object> SelectedItems { get; } = new();

        private IEnumerable<MesswerteAnlageBaumDto> SelectedMesswerte => SelectedItems.OfType<MesswerteAnlageBaumDto>();

        public ObservableCollection<MesswerteAnlageBaumDto> Messwerte
        {
            get => _messwerte;
            private set
            {
                SetProperty(ref _messwerte, value);
                // AlleDatensaetzeLadenText is derived from the first row's TotalCount, so it has
                // to be re-announced whenever the whole collection is replaced.
                RaisePropertyChanged(nameof(AlleDatensaetzeLadenText));
            }
        }

        public int? SelectedAnlageKnotenId
        {
            get => _selectedAnlageKnotenId;
            // Copied from the service at the start of each load, so it names the node whose rows
            // are shown, not one chosen since.
            private set => SetProperty(ref _selectedAnlageKnotenId, value);
        }

        /// <summary>
        /// The total comes from the first row: if that row reports TotalCount 250, the localized
        /// text gets 250; an empty list gives 0.
        /// </summary>
        public string AlleDatensaetzeLadenText => _stringLocalizer[nameof(AlleDatensaetzeLaden), Messwerte.FirstOrDefault()?.TotalCount ?? 0];

        public EIncrementalLoadingVisibility IncrementalLoadingVisibility
        {
            get => _incrementalLoadingVisibility;
            private set => SetProperty(ref _incrementalLoadingVisibility, value);
        }

        public string DisplayTimeFormat => _benutzerInfoService.Culture.DateTimeFormat.ShortTimePattern;

        private bool WriteTaskActive
        {
            get => _writeTaskActive;
            set => SetProperty(ref _writeTaskActive, value);
        }

        /// <summary>
        /// Acts as this view's clipboard: only ids and Bezeichnung are kept, so paste does not
        /// depend on row objects that a reload replaces.
        /// </summary>
        private ObservableCollection<MesswertForCopy> MesswerteForCopy { get; } = new();

        public override void Reload()
        {
            // Goes through the command rather than calling UpdateGrid directly, so the busy hooks
            // and cancellation apply.
            UpdateGridCommand.Execute();
        }

        private void Cancel()
        {
            // Stops running loads and resets _loadAll so the loading indicator falls back to the
            // incremental state for the rows already present.
            CancelAsyncTasks();
            _loadAll = false;
            UpdateIncrementalLoadingVisibility();
        }

        private async Task AlleDatensaetzeLaden()
        {
            _loadAll = true;
            await LoadDataFromBackend();
        }

        private async Task UpdateGrid()
        {
            _loadAll = false;
            await LoadDataFromBackend();
        }

        private void AddMesswert()
        {
            // Uses the service's current node id, which can be newer than SelectedAnlageKnotenId
            // until the next load.
            _detailAnsichtService.OpenAddDetail<MesswertDetail>("MainRegion", new NavigationParameters { { "AnlageKnotenId", _anlageBaumInfoService.SelectedAnlageKnotenId } });
        }

        private bool CanAddMesswert()
        {
            // A null or non-positive node id disables adding, as does a missing write policy.
            return _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungMesswerte")
                   && (_anlageBaumInfoService.SelectedAnlageKnotenId.HasValue && _anlageBaumInfoService.SelectedAnlageKnotenId.Value > 0);
        }

        private void EditMesswert()
        {
            List<int> selectedMesswerte = SelectedMesswerte.Select(x => x.MesswertId).ToList();
            // With three rows selected, all three ids go to the multi-edit view; with exactly one,
            // the single edit view opens for it.
            if (selectedMesswerte.Count > 1)
            {
                _detailAnsichtService.OpenMultiEditDetail<MesswertDetailMultiEdit>("MainRegion", selectedMesswerte);
                return;
            }

            _detailAnsichtService.OpenEditDetail<MesswertDetail>("MainRegion", selectedMesswerte.Single());
        }

        private bool CanEditMesswert()
        {
            // Requiring at least one row keeps the Single call in EditMesswert from failing on an
            // empty selection.
            return SelectedMesswerte.ToList().Count >= 1 && _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungMesswerte");
        }

        private void MessdatenAnzeigen()
        {
            // Builds the id list and the id/Bezeichnung pairs in selection order; the pairs travel
            // as a navigation parameter keyed by the DTO type name.
            List<int> messwertIds = new();
            List<MesswertMinAnzeigeDto> messwertMinAnzeigeDto = new();
            foreach (MesswerteAnlageBaumDto item in SelectedMesswerte)
            {
                messwertIds.Add(item.MesswertId);
                messwertMinAnzeigeDto.Add(new MesswertMinAnzeigeDto { Id = item.MesswertId, Bezeichnung = item.Bezeichnung });
            }

            var parameters = new NavigationParameters { { nameof(MesswertMinAnzeigeDto), messwertMinAnzeigeDto } };
            _detailAnsichtService.OpenListDetail<ContainerInstandhaltungMessdaten>("MainRegion", messwertIds, parameters);
        }

        private bool CanMessdatenAnzeigen()
        {
            return SelectedMesswerte.Any();
        }

        private async Task LoadDataFromBackend()
        {
            // Cancelling first keeps an older, slower request from finishing after this one and
            // overwriting its rows.
            CancelAsyncTasks();

            // Ids are captured before the collection is replaced, because the reloaded rows are
            // new objects that would not match the old selection by reference.
            HashSet<int> oldSelectedMesswerteId = SelectedMesswerte.Select(m => m.MesswertId).ToHashSet();

            SelectedAnlageKnotenId = _anlageBaumInfoService.SelectedAnlageKnotenId;
            int teilgebietId = _anlageBaumInfoService.SelectedTeilgebietId;

            // With no node selected the grid is emptied without calling the backend.
            if (SelectedAnlageKnotenId == null)
            {
                SelectedItems.Clear();
                Messwerte.Clear();
                return;
            }

            // Builds the relative query URL, for example teilgebietId 5 and node 12 give
            // instandhaltung/messwert?teilgebietId=5&anlageknotenId=12 followed by the three flag
            // parameters.
            var url = "instandhaltung/messwert"
                .SetQueryParam("teilgebietId", teilgebietId)
                .SetQueryParam("anlageknotenId", SelectedAnlageKnotenId)
                .SetQueryParam("isOnlyAktuellerAnlageKnoten", _isOnlyAktuellerAnlageKnoten)
                .SetQueryParam("loadAll", _loadAll)
                .SetQueryParam("IsOnlyKritischeMesswerte", _isOnlyKritischeMesswerte);

            // Assigning through the property replaces the whole collection and refreshes
            // AlleDatensaetzeLadenText.
            Messwerte = await _sambesiBackendClient.GetAsync<MesswerteAnlageBaumDto>(url, CancellationToken);

            // Re-selects the reloaded rows whose ids were selected before; rows no longer returned
            // drop out of the selection.
            IEnumerable<MesswerteAnlageBaumDto> toSelect = Messwerte.Where(m => oldSelectedMesswerteId.Contains(m.MesswertId));
            SelectedItems.Initialize(toSelect);
        }

        protected override void AsyncTaskStarted()
        {
            base.AsyncTaskStarted();
            // The indicator depends on IsBusy, so it is recomputed after the base class changes
            // the busy state.
            UpdateIncrementalLoadingVisibility();
        }

        protected override void AsyncTaskEnded()
        {
            base.AsyncTaskEnded();
            UpdateIncrementalLoadingVisibility();
        }

        private void UpdateIncrementalLoadingVisibility()
        {
            // Total count and more-items flag come from the first row; for an empty list both are
            // passed as null.
            IncrementalLoadingVisibility = IncrementalLoadingHelper.GetIncrementalLoadingVisibility(IsBusy, _loadAll, Messwerte.Count, Messwerte.FirstOrDefault()?.TotalCount, Messwerte.FirstOrDefault()?.HasMoreItems);
        }

        private void MesswerteFilterChanged(InstandhaltungMesswerteFilterChangedEventArgs args)
        {
            _isOnlyAktuellerAnlageKnoten = args.IsOnlyAktuellerAnlageKnoten;
            _isOnlyKritischeMesswerte = args.IsOnlyKritischeMesswerte;

            UpdateGridCommand.Execute();
        }

        private bool CanCopyMesswerte()
        {
            return SelectedMesswerte.Any()
                   && _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungMesswerte");
        }

        private void CopyMesswerte()
        {
            MesswerteForCopy.Clear();
            foreach (MesswerteAnlageBaumDto selectedMesswert in SelectedMesswerte)
            {
                MesswerteForCopy.Add(new MesswertForCopy(selectedMesswert.MesswertId, selectedMesswert.Bezeichnung));
            }
        }

        private bool CanPasteMesswerte()
        {
            // Paste needs a non-empty copy list, a root node id above zero, a selected node and
            // the write policy.
            return MesswerteForCopy.Any()
                   && _anlageBaumInfoService is { SelectedRootAnlageKnotenId: > 0, SelectedAnlageKnotenId: not null }
                   && _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungMesswerte");
        }

        private async Task PasteMesswerte()
        {
            // Validierung durchgeführt, sonst wäre SelectedAnlageKnotenId = null
            int selectedAnlageKnotenId = _anlageBaumInfoService.SelectedAnlageKnotenId!.Value;

            var fehler = new List<MesswertForCopy>();

            // Posts one copy request per entry in sequence; a ValidationException only marks that
            // entry as failed and the loop continues.
            foreach (MesswertForCopy messwertForCopy in MesswerteForCopy)
            {
                try
                {
                    var copyDto = new CopyMesswertDto { ZielKnotenId = selectedAnlageKnotenId };
                    var url = $"instandhaltung/messwert/{messwertForCopy.Id}/copy";

                    await _sambesiBackendClient.PostAsync(url, copyDto, CancellationToken);
                }
                catch (ValidationException ex)
                {
                    // Any other exception leaves the loop, skipping the warning and the reload
                    // below.
                    _logger.LogDebug(ex, "Messwert {id} konnte nicht eingefügt werden. {errorMessage}", messwertForCopy.Id,
                        ex.GetAllMessages());
                    fehler.Add(messwertForCopy);
                }
            }

            if (fehler.Any())
            {
                // Each failure adds a line break, " - " and the localized id and Bezeichnung, so
                // two failures give a header followed by two list lines.
                await _messageBoxController.ShowWarningAsync(_stringLocalizer["MsgBoxMesswertNichtKopiert"] +
                                                       string.Concat(fehler.Select(x => Environment.NewLine + " - " +
                                                                                         _stringLocalizer["IdBezeichnungWithColon", x.Id, x.Bezeichnung])));
            }

            // The grid is reloaded even after failures, so successful copies show up.
            UpdateGridCommand.Execute();
        }

        private bool CanDeleteMesswert()
        {
            // Blocks a second delete while a paste or delete is still running, and with nothing
            // selected.
            if(WriteTaskActive || !SelectedMesswerte.Any())
            {
                return false;
            }

            return _benutzerInfoService.IsPolicyAllowed("CanWriteInstandhaltungMesswerte");
        }

        private async Task DeleteMesswerteAsync()
        {
            // A fixed snapshot keeps the count and the loop on the same rows while awaits follow.
            List<MesswerteAnlageBaumDto> selectedMesswerte = SelectedMesswerte.ToList();

            // Exactly one row uses the singular question text; two or more use the plural.
            string msg = selectedMesswerte.Count == 1 ? _stringLocalizer["MsgBoxDeleteMesswert"] : _stringLocalizer["MsgBoxDeleteMesswerte"];
            if (!await _messageBoxController.AskQuestionWithYesNoAsync(msg))
            {
                return;
            }

            // Clearing the copy list means no copied id can point to a row removed here; the Reset
            // event also disables paste.
            MesswerteForCopy.Clear();

            var fehler = new List<string>();
            foreach (MesswerteAnlageBaumDto messwert in selectedMesswerte)
            {
                try
                {
                    var url = $"instandhaltung/messwert/{messwert.MesswertId}";
                    await _sambesiBackendClient.DeleteAsync(url, CancellationToken);
                }
                catch (ValidationException ex)
                {
                    _logger.LogInformation(ex, "Messwert {id} konnte nicht gelöscht werden", messwert.MesswertId);
                    // Collects every message of the exception, so one failed row can add several
                    // lines to the warning.
                    fehler.AddRange(ex.GetAllMessages());
                }
            }

            if (fehler.Any())
            {
                await _messageBoxController.ShowWarningAsync(_stringLocalizer["MsgNichtAlleMesswerteKonntenGeloeschtWerden"] + Environment.NewLine
                                                             + string.Join(Environment.NewLine, fehler));
            }

            // Reloads after the loop, so rows that were deleted disappear and rows that failed
            // stay.
            UpdateGridCommand.Execute();
        }

        private void WriteTaskStarted()
        {
            // The flag is set before the shared busy hook runs, so the busy-state handling already
            // sees an active write.
            WriteTaskActive = true;
            AsyncTaskStarted();
        }

        private void WriteTaskEnded()
        {
            WriteTaskActive = false;
            AsyncTaskEnded();
        }

        private void SelectedItems_OnCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            // Every Can* method that reads the selection is re-evaluated here; paste is included
            // because the copy list alone does not cover its node checks.
            EditMesswertCommand.RaiseCanExecuteChanged();
            MessdatenAnzeigenCommand.RaiseCanExecuteChanged();

            // copy and delete
            CopyMesswerteCommand.RaiseCanExecuteChanged();
            PasteMesswerteCommand.RaiseCanExecuteChanged();
            DeleteMesswertCommand.RaiseCanExecuteChanged();
        }

        private void MesswerteForCopy_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            // Enables or disables paste as copy entries are added or the list is cleared.
            PasteMesswerteCommand.RaiseCanExecuteChanged();
        }

        private record MesswertForCopy(int Id, string Bezeichnung);
    }
}
