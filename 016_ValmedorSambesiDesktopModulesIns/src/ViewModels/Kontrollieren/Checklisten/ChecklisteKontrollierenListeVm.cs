/*
 * Loads the checklists to be checked for the selected root plant node from the backend and shows
 * them in a grid, narrowed by the planning entries and checklist types the user picks. The first
 * ChecklisteKontrollierenFilterChangedEvent stores the type filter and starts LoadPlanungsfilter,
 * which fetches the planning entries, selects all of them and triggers UpdateGrid. Later filter
 * events only re-run UpdateGrid. Both paths end in LoadChecklistenFromBackend, which keeps the row
 * selection across reloads. _loadAll and the busy state drive the incremental-loading indicator.
 */
using Flurl;

using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Events;

using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Kontrollieren;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

using Syncfusion.UI.Xaml.Data;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Checklisten
{
    public class ChecklisteKontrollierenListeVm : ContentViewModel
    {
        private readonly ISambesiBackendClient _sambesiBackendClient;
        private readonly IAnlageBaumInfoService _anlageBaumInfoService;
        private readonly IValmedorStringLocalizer<strings.LocInstandhaltung> _stringLocalizer;
        private ObservableCollection<PlanungsfilterDto>? _selectedPlanungen;
        /// <summary>
        /// Set by the first filter event. Until then Reload does nothing, so no load starts before
        /// a checklist type filter exists.
        /// </summary>
        private bool _isFilterInitialized;
        /// <summary>
        /// Set by AlleDatensaetzeLaden and reset to false by UpdateGrid and Cancel, so a filter
        /// change after loading everything sends loadAll=false again.
        /// </summary>
        private bool _loadAll;

        private ObservableCollection<ChecklisteKontrollierenListDto>? _checklisten;
        private EIncrementalLoadingVisibility _incrementalLoadingVisibility;
        /// <summary>
        /// Mutable copy of the last published type set; null until the first filter event arrives.
        /// </summary>
        private HashSet<EChecklistenTyp>? _checklistenTypFilter;

        public ChecklisteKontrollierenListeVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync,
            ISambesiBackendClient sambesiBackendClient, IAnlageBaumInfoService anlageBaumInfoService,
            IValmedorStringLocalizer<strings.LocInstandhaltung> stringLocalizer, IEventAggregator eventAggregator)
            : base(commandCreator)
        {
            _sambesiBackendClient = sambesiBackendClient;
            _anlageBaumInfoService = anlageBaumInfoService;
            _stringLocalizer = stringLocalizer;
            _selectedPlanungen = new ObservableCollection<PlanungsfilterDto>();
            _checklisten = new ObservableCollection<ChecklisteKontrollierenListDto>();
            AllePlanungen = new ObservableCollection<PlanungsfilterDto>();
            SelectedChecklisten = new ObservableCollection<object>();

            LoadPlanungsfilterCommand = commandCreatorAsync.CreateAsyncCommand(LoadPlanungsfilter, AsyncTaskStarted, AsyncTaskEnded);
            UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGrid, AsyncTaskStarted, AsyncTaskEnded);
            AlleDatensaetzeLadenCommand = commandCreatorAsync.CreateAsyncCommand(AlleDatensaetzeLaden, AsyncTaskStarted, AsyncTaskEnded);
            CancelCommand = commandCreator.CreateCommand(Cancel);

            eventAggregator.GetEvent<ChecklisteKontrollierenFilterChangedEvent>().Subscribe(ChecklisteKontrollierenFilterChanged);
            SubscribeForReload<SelectedAnlageKnotenChangedEvent>(eventAggregator);
        }

        public DelegateCommand LoadPlanungsfilterCommand { get; }
        public DelegateCommand UpdateGridCommand { get; }
        public DelegateCommand AlleDatensaetzeLadenCommand { get; }
        public DelegateCommand CancelCommand { get; }

        public ObservableCollection<PlanungsfilterDto> AllePlanungen { get; }
        public ObservableCollection<PlanungsfilterDto> SelectedPlanungen
        {
            get => _selectedPlanungen!;
            set => SetProperty(ref _selectedPlanungen, value);
        }

        public ObservableCollection<ChecklisteKontrollierenListDto> Checklisten
        {
            get => _checklisten!;
            set
            {
                SetProperty(ref _checklisten, value);
                // The button text depends on the rows' TotalCount, so it is refreshed whenever the
                // collection is replaced.
                RaisePropertyChanged(nameof(AlleDatensaetzeLadenText));
            }
        }

        public ObservableCollection<object> SelectedChecklisten { get; }

        public string AlleDatensaetzeLadenText
            => _stringLocalizer[nameof(strings.LocInstandhaltung.AlleDatensaetzeLaden), Checklisten?.FirstOrDefault()?.TotalCount ?? 0];

        public EIncrementalLoadingVisibility IncrementalLoadingVisibility
        {
            get => _incrementalLoadingVisibility;
            set => SetProperty(ref _incrementalLoadingVisibility, value);
        }

        public override void OnNavigatedFrom(NavigationContext navigationContext)
        {
            base.OnNavigatedFrom(navigationContext);

            SelectedPlanungen.Clear();
            AllePlanungen.Clear();
        }

        public override void Reload()
        {
            if (_isFilterInitialized)
            {
                LoadPlanungsfilterCommand.Execute();
            }
        }

        private void Cancel()
        {
            CancelAsyncTasks();

            // Cancelling also leaves load-all mode, so the indicator is worked out as for a normal
            // load.
            _loadAll = false;

            UpdateIncrementalLoadingVisibility();
        }

        private async Task AlleDatensaetzeLaden()
        {
            _loadAll = true;
            await LoadChecklistenFromBackend();
        }

        private async Task UpdateGrid()
        {
            _loadAll = false;
            await LoadChecklistenFromBackend();
        }

        private void ChecklisteKontrollierenFilterChanged(ChecklisteKontrollierenFilterChangedEventArgs args)
        {
            // Stores a copy of the published types, which replaces the previous filter entirely.
            _checklistenTypFilter = new HashSet<EChecklistenTyp>(args.ChecklistenTypen);

            // The first event goes through LoadPlanungsfilter, which ends in UpdateGrid itself, so
            // the method returns early to avoid a second grid load.
            if (!_isFilterInitialized)
            {
                LoadPlanungsfilterCommand.Execute();
                _isFilterInitialized = true;
                return;
            }

            UpdateGridCommand.Execute();
        }

        public async Task LoadPlanungsfilter()
        {
            // Without a root node there is nothing to query. The planning list and the grid are
            // emptied, and SelectedPlanungen is left as it is.
            if (!_anlageBaumInfoService.SelectedRootAnlageKnotenId.HasValue)
            {
                AllePlanungen.Clear();
                Checklisten.Clear();
                return;
            }

            Url url = "instandhaltung/planungsfilter/kontrollieren"
                     .SetQueryParam("anlageId", _anlageBaumInfoService.SelectedRootAnlageKnotenId);

            var planungen = await _sambesiBackendClient.GetAsync<PlanungsfilterDto>(url, CancellationToken);
            // SelectedPlanungen is first replaced by an empty collection. Once AllePlanungen holds
            // the fetched entries, it is replaced by a new copy of that list, so every fetched
            // planning entry starts selected.
            SelectedPlanungen = new ObservableCollection<PlanungsfilterDto>();
            AllePlanungen.Initialize(planungen);

            SelectedPlanungen = AllePlanungen.ToObservableCollection();

            UpdateGridCommand.Execute();
        }


        private async Task LoadChecklistenFromBackend()
        {
            CancelAsyncTasks();

            // With no root node, no planning entry selected or an empty type set, the backend is
            // not called and both the grid and its selection are cleared.
            if (_anlageBaumInfoService.SelectedRootAnlageKnotenId is null ||
                !SelectedPlanungen.Any() ||
                !_checklistenTypFilter.Any())
            {
                SelectedChecklisten.Clear();
                Checklisten.Clear();
                return;
            }

            // Remembers the selected rows by ChecklisteId, since Checklisten is replaced by the
            // response below.
            var oldSelectedChecklisteIds = SelectedChecklisten
                .OfType<ChecklisteKontrollierenListDto>()
                .Select(a => a.ChecklisteId)
                .ToHashSet();

            // The type set, the selected planning ids and the loadAll flag are sent as query
            // parameters together with the root node id.
            Url url = "instandhaltung/checklisteKontrollieren?"
                     .SetQueryParam("anlageId", _anlageBaumInfoService.SelectedRootAnlageKnotenId)
                     .SetQueryParam("checklistenTypFilter", _checklistenTypFilter)
                     .SetQueryParam("planungenFilter", _selectedPlanungen.Select(p => p.Id))
                     .SetQueryParam("loadAll", _loadAll);

            Checklisten = await _sambesiBackendClient.GetAsync<ChecklisteKontrollierenListDto>(url, CancellationToken);

            // Restores the selection for rows still present. With ids 3 and 7 selected and a
            // response holding 7 and 9, only the row with id 7 stays selected.
            var selected = Checklisten.Where(a => oldSelectedChecklisteIds.Contains(a.ChecklisteId));

            SelectedChecklisten.Clear();
            SelectedChecklisten.AddRange(selected);
        }

        protected override void AsyncTaskStarted()
        {
            base.AsyncTaskStarted();
            UpdateIncrementalLoadingVisibility();
        }

        protected override void AsyncTaskEnded()
        {
            base.AsyncTaskEnded();
            UpdateIncrementalLoadingVisibility();
        }


        /// <summary>
        /// Passes IsBusy, the load-all flag, the row count, and the TotalCount and HasMoreItems of
        /// the first row to IncrementalLoadingHelper; the last two are null for an empty grid.
        /// </summary>
        private void UpdateIncrementalLoadingVisibility()
            => IncrementalLoadingVisibility = IncrementalLoadingHelper.GetIncrementalLoadingVisibility(IsBusy, _loadAll, Checklisten.Count, Checklisten.FirstOrDefault()?.TotalCount, Checklisten.FirstOrDefault()?.HasMoreItems);
    }
}
