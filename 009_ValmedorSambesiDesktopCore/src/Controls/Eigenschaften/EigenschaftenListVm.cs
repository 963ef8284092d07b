/*
 * Loads the property DTOs of one linked object from the backend and lets a data grid edit, add,
 * delete, copy and paste them. Subclasses supply a backend URL for each operation and the write
 * permission check, and the base class calls them with the current Id. UpdateParameters sets Id
 * and the read-only state and, while the view is active, reloads through UpdateGridCommand, which
 * ends up in LoadAsync. The grid's begin-edit and end-edit commands lock and unlock the UI and
 * toggle IsGridToolbarEnabled, which gates delete, copy, paste and reload. ValidationException
 * failures on writes are logged and shown as warnings, not rethrown.
 */
using Microsoft.Extensions.Logging;

using Prism;
using Prism.Commands;

using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Base;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Valmedor.SambesiDesktop.Core.Controls.Sidebar;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

using Syncfusion.UI.Xaml.DataGrid;

using System.Collections.ObjectModel;

namespace Valmedor.SambesiDesktop.Core.Controls.Eigenschaften
{
    /// <summary>
    /// TDto must derive from AddEditBaseDto, which provides the Id, HasChanges and ResetChanges
    /// members used when loading, saving and copying.
    /// </summary>
    public abstract class EigenschaftenListVm<TDto> : ContainerListViewModel<TDto>, IActiveAware, IReloadableSidebarViewModel
        where TDto : AddEditBaseDto
    {
        private readonly IValmedorStringLocalizer<strings.LocCore> _stringLocalizer;
        private readonly IMessageBoxController _messageBoxController;
        private readonly ILogger<EigenschaftenListVm<TDto>> _logger;
        private readonly IUiStateManager _uiStateManager;
        private readonly IAnlageBaumInfoService _anlageBaumInfoService;
        private readonly ISambesiBackendClient _sambesiBackendClient;

        private string _title;
        /// <summary>
        /// Id of the object whose properties are listed. When it is null, LoadAsync returns an
        /// empty list, and saving and deleting are disabled.
        /// </summary>
        private int? _id;
        private bool _isReadonly;
        private string _localizedTitle;

        /// <summary>
        /// Bound to the grid selection and holds untyped objects, so SelectedEigenschaften filters
        /// them to TDto.
        /// </summary>
        public ObservableCollection<object> SelectedItems { get; set; } = [];

        /// <summary>
        /// Stores only the ids of the copied properties, because pasting asks the backend to copy
        /// each property by id.
        /// </summary>
        internal ObservableCollection<int> EigenschaftenForCopy { get; } = [];

        protected EigenschaftenListVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator, IValmedorStringLocalizer<strings.LocCore> stringLocalizer, IMessageBoxController messageBoxController, ILogger<EigenschaftenListVm<TDto>> logger, IUiStateManager uiStateManager, IAnlageBaumInfoService anlageBaumInfoService, ISambesiBackendClient sambesiBackendClient) : base(commandCreator, commandCreatorAsync, uiStateManager)
        {
            _stringLocalizer = stringLocalizer;
            _messageBoxController = messageBoxController;
            _logger = logger;
            _uiStateManager = uiStateManager;
            _anlageBaumInfoService = anlageBaumInfoService;
            _sambesiBackendClient = sambesiBackendClient;

            // Cell edits are saved immediately; the add command uses its own end hook so that
            // command states are refreshed after the new row is selected.
            GridCellValueChangedCommand = commandCreatorAsync.CreateAsyncCommand<object>(SaveEditedRowAsync, CanSaveRow, WriteTaskStarted, WriteTaskEnded);
            NewRowAddedCommand = commandCreatorAsync.CreateAsyncCommand<object>(SaveNewRowAsync, CanSaveRow, WriteTaskStarted, NewRowAddedEnded);
            NewRowInitiatingCommand = commandCreator.CreateCommand<object>(SetNewRowDefaultValues, CanSetNewRowDefaultValues);
            // Starting a cell edit locks the UI and ending it unlocks it, so toolbar actions and
            // reloads cannot run while a cell is being edited.
            CurrentCellBeginEditCommand = commandCreator.CreateCommand(LockUi);
            CurrentCellEndEditCommand = commandCreator.CreateCommand(UnlockUi);
            DeleteEigenschaftCommand = commandCreatorAsync.CreateAsyncDialogCommand(DeleteEigenschaftAsync, CanDeleteEigenschaft, WriteTaskStarted, WriteTaskEnded);
            CopyEigenschaftCommand = commandCreator.CreateCommand(CopyEigenschaft, CanCopyEigenschaft);
            PasteEigenschaftCommand = commandCreatorAsync.CreateAsyncCommand(PasteEigenschaftAsync, CanPasteEigenschaft, WriteTaskStarted, WriteTaskEnded);

            // The localized label must be set before GetTitle runs, because GetTitle reads
            // LocalizedTitle; passing null gives the title without a count.
            _localizedTitle = stringLocalizer["LabelEigenschaften"];
            _title = GetTitle(null);

            // Any selection change re-evaluates delete, copy, paste and reload; a change to the
            // copy buffer only affects paste.
            SelectedItems.CollectionChanged += (_, _) => RaiseCommandCanExecuteChanged();
            EigenschaftenForCopy.CollectionChanged += (_, _) => PasteEigenschaftCommand.RaiseCanExecuteChanged();
        }

        public DelegateCommand<object> GridCellValueChangedCommand { get; }

        public DelegateCommand<object> NewRowAddedCommand { get; }

        public DelegateCommand<object> NewRowInitiatingCommand { get; }

        public DelegateCommand CurrentCellBeginEditCommand { get; }

        public DelegateCommand CurrentCellEndEditCommand { get; }

        public DelegateCommand DeleteEigenschaftCommand { get; }

        public DelegateCommand CopyEigenschaftCommand { get; }

        public DelegateCommand PasteEigenschaftCommand { get; }

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public int? Id
        {
            get => _id;
            set => SetProperty(ref _id, value);
        }

        public bool IsReadonly
        {
            get => _isReadonly;
            set
            {
                // AddNewRowPosition is derived from IsReadonly, so the grid is told to re-read it
                // as well.
                SetProperty(ref _isReadonly, value);
                RaisePropertyChanged(nameof(AddNewRowPosition));
            }
        }

        public string LocalizedTitle
        {
            get => _localizedTitle;
            set => SetProperty(ref _localizedTitle, value);
        }

        /// <summary>
        /// Ausgewählte Eigenschaften.
        /// </summary>
        public IEnumerable<TDto> SelectedEigenschaften => SelectedItems.OfType<TDto>();

        /// <summary>
        /// A read-only list hides the grid's add-new row; otherwise new rows are entered at the
        /// bottom.
        /// </summary>
        public AddNewRowPosition AddNewRowPosition => IsReadonly ? AddNewRowPosition.None : AddNewRowPosition.Bottom;

        private bool _isGridToolbarEnabled = true;

        /// <summary>
        /// False while a cell is being edited. A real change re-raises CanExecute so that the
        /// toolbar commands and the reload follow it.
        /// </summary>
        private bool IsGridToolbarEnabled
        {
            get => _isGridToolbarEnabled;
            set
            {
                if (SetProperty(ref _isGridToolbarEnabled, value))
                {
                    RaiseCommandCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// With an Id, fetches the list and shows its count in the title; for example, 3 rows give
        /// "{LocalizedTitle} (3)". ResetChanges makes each loaded row the baseline, so HasChanges
        /// in SaveEditedRowAsync reflects only edits made in the grid afterwards.
        /// </summary>
        protected override async Task<ObservableCollection<TDto>> LoadAsync()
        {
            ObservableCollection<TDto> result;

            if (Id != null)
            {
                result = await _sambesiBackendClient.GetAsync<TDto>(GetListByIdBackendUrl(Id.Value), CancellationToken);
                Title = GetTitle(result.Count);

                foreach (TDto eigenschaft in result)
                {
                    eigenschaft.ResetChanges();
                }
            }
            else
            {
                result = [];
                Title = GetTitle(null);
            }

            return result;
        }

        protected override bool CanUpdateGrid()
        {
            return IsGridToolbarEnabled;
        }

        /// <summary>
        /// When the sidebar region is enabled, locks held on other regions, such as those set by
        /// LockUi, are released before the base reload runs.
        /// </summary>
        protected override Task UpdateGrid()
        {
            if (_uiStateManager.IsSidebarRegionEnabled)
            {
                _uiStateManager.UnlockAll();
            }

            return base.UpdateGrid();
        }

        /// <summary>
        /// Besides ending the write, this re-evaluates the toolbar commands so they match the state
        /// after the add and reload.
        /// </summary>
        private void NewRowAddedEnded()
        {
            WriteTaskEnded();
            RaiseCommandCanExecuteChanged();
        }

        private void RaiseCommandCanExecuteChanged()
        {
            DeleteEigenschaftCommand.RaiseCanExecuteChanged();
            CopyEigenschaftCommand.RaiseCanExecuteChanged();
            PasteEigenschaftCommand.RaiseCanExecuteChanged();
            UpdateGridCommand.RaiseCanExecuteChanged();
        }

        private string GetTitle(int? numberOfItems)
        {
            return numberOfItems != null ? $"{LocalizedTitle} ({numberOfItems})" : LocalizedTitle;
        }

        /// <summary>
        /// The list is read-only if the caller asks for it or if the subclass denies write access.
        /// Id is stored in every case, but the backend is queried only when the view is active and
        /// a reload is requested.
        /// </summary>
        public virtual void UpdateParameters(int? id, bool eigenschaftenReadonly, bool reloadListe)
        {
            Id = id;
            IsReadonly = eigenschaftenReadonly || !CanWriteEigenschaften();

            if (IsActive && reloadListe)
            {
                UpdateGridCommand.Execute();
            }
        }

        /// <summary>
        /// Requiring a TDto here is what makes the casts in the two save methods valid, and
        /// requiring a non-null Id makes Id.Value valid there.
        /// </summary>
        private bool CanSaveRow(object? cellValue)
        {
            return Id != null && !IsReadonly && _uiStateManager.IsSidebarRegionEnabled && cellValue is TDto && CanWriteEigenschaften();
        }

        /// <summary>
        /// Sends a PUT only when the row actually changed. On a validation failure the changes are
        /// not reset, so the row still counts as changed and a later edit sends them again.
        /// </summary>
        private async Task SaveEditedRowAsync(object editedCellValue)
        {
            TDto eigenschaftDto = (TDto)editedCellValue;

            if (eigenschaftDto.HasChanges)
            {
                try
                {
                    await _sambesiBackendClient.PutAsync(GetUpdateEigenschaftBackendUrl(Id.Value), eigenschaftDto, CancellationToken);

                    eigenschaftDto.ResetChanges();
                }
                catch (ValidationException ex)
                {
                    _logger.LogInformation(ex, "Eigenschaft {eigenschaftId} konnte nicht gespeichert werden.", eigenschaftDto.Id);
                    await _messageBoxController.ShowWarningAsync(_stringLocalizer["DialogMessageEigenschaftKonnteNichtGespeichertWerden"] + Environment.NewLine + string.Join(Environment.NewLine, ex.GetAllMessages()));
                }
            }
        }

        /// <summary>
        /// After the POST the whole list is reloaded, and the row with the largest Id is selected
        /// as the new one. If the reloaded list is empty, MaxBy returns null and nothing is
        /// selected.
        /// </summary>
        private async Task SaveNewRowAsync(object? newCellValue)
        {
            TDto neueEigenschaft = (TDto)newCellValue!;
            try
            {
                string backendUrl = GetAddEigenschaftBackendUrl(Id.Value);

                await _sambesiBackendClient.PostAsync(backendUrl, neueEigenschaft, CancellationToken);

                await UpdateGrid();

                // neue Eigenschaft in der Grid markieren
                TDto? markierteEigenschaft = Items.MaxBy(dto => dto.Id);

                if (markierteEigenschaft is not null)
                {
                    SelectedItems.Initialize(markierteEigenschaft);
                }
            }
            catch (ValidationException ex)
            {
                _logger.LogInformation(ex, "Die neue Eigenschaft konnte nicht gespeichert werden.");
                await _messageBoxController.ShowWarningAsync(_stringLocalizer["DialogMessageEigenschaftKonnteNichtGespeichertWerden"] + Environment.NewLine + string.Join(Environment.NewLine, ex.GetAllMessages()));
            }
        }

        private static bool CanSetNewRowDefaultValues(object? newObject)
        {
            return newObject is TDto;
        }

        /// <summary>
        /// Hook with no default behaviour; subclasses override it to prefill a row the grid has
        /// just created.
        /// </summary>
        public virtual void SetNewRowDefaultValues(object? newObject)
        {
        }

        private bool CanDeleteEigenschaft()
        {
            return Id != null && !IsReadonly && _uiStateManager.IsSidebarRegionEnabled && SelectedItems.Any() && IsGridToolbarEnabled && CanWriteEigenschaften();
        }

        /// <summary>
        /// The selection is copied to a list first because the awaits below happen before the
        /// reload changes the grid. A yes/no question with a singular or plural text is asked
        /// first.
        /// </summary>
        private async Task DeleteEigenschaftAsync()
        {
            var selectedEigenschaften = SelectedEigenschaften.ToList();
            string messageText = selectedEigenschaften.Count == 1 ? _stringLocalizer["DialogMessageDeleteEigenschaft"] : _stringLocalizer["DialogMessageDeleteEigenschaften"];
            var result = await _messageBoxController.AskQuestionWithYesNoAsync(messageText);
            if (!result)
            {
                return;
            }

            // Each property is deleted with its own request and errors are collected, so one
            // failure does not stop the rest. For example, with 3 selected and the second failing,
            // two are deleted and one warning lists the second's messages.
            var fehler = new List<string>();
            foreach (var eigenschaft in selectedEigenschaften)
            {
                try
                {
                    var backendUrl = GetDeleteEigenschaftBackendUrl(eigenschaft, Id!.Value);
                    await _sambesiBackendClient.DeleteAsync(backendUrl, CancellationToken);
                }
                catch (ValidationException ex)
                {
                    _logger.LogInformation(ex, "Eigenschaft {eigenschaftId} konnte nicht gelöscht werden", eigenschaft.Id);
                    fehler.AddRange(ex.GetAllMessages());
                }
            }

            if (fehler.Count != 0)
            {
                await _messageBoxController.ShowWarningAsync(_stringLocalizer["DialogMessageNichtAlleEigenschaftenKonntenGeloeschtWerden"] + Environment.NewLine + string.Join(Environment.NewLine, fehler));
            }

            // The copy buffer is cleared because it may hold ids that were just deleted, and the
            // list is reloaded even after partial failures.
            EigenschaftenForCopy.Clear();

            UpdateGridCommand.Execute();
        }

        /// <summary>
        /// Unlike delete, copying does not require an Id, since only the selected rows' ids are
        /// stored.
        /// </summary>
        private bool CanCopyEigenschaft()
        {
            return !IsReadonly && _uiStateManager.IsSidebarRegionEnabled && SelectedEigenschaften.Any() && IsGridToolbarEnabled && CanWriteEigenschaften();
        }

        private void CopyEigenschaft()
        {
            List<TDto> selectedEigenschaften = SelectedEigenschaften.ToList();

            EigenschaftenForCopy.Clear();

            foreach (TDto eigenschaft in selectedEigenschaften)
            {
                EigenschaftenForCopy.Add(eigenschaft.Id);
            }
        }

        /// <summary>
        /// Pasting needs a copy buffer, a selected Anlage with a positive id and a target node id,
        /// which is the selected Anlage or one of its sub-nodes.
        /// </summary>
        private bool CanPasteEigenschaft()
        {
            return !IsReadonly && _uiStateManager.IsSidebarRegionEnabled && EigenschaftenForCopy.Any() && _anlageBaumInfoService?.SelectedAnlageId > default(int) && _anlageBaumInfoService.SelectedAnlageOrUnterknotenId != null && IsGridToolbarEnabled && CanWriteEigenschaften();
        }

        /// <summary>
        /// All buffered ids are copied into the currently selected node with one POST each. Both
        /// validation and localised errors are collected. The buffer is cleared only when something
        /// failed, so after a full success the same properties can be pasted into another node.
        /// </summary>
        private async Task PasteEigenschaftAsync()
        {
            int selectedAnlageKnotenId = _anlageBaumInfoService.SelectedAnlageOrUnterknotenId!.Value;
            var fehler = new List<string>();
            foreach (int eigenschaftId in EigenschaftenForCopy)
            {
                try
                {
                    CopyEigenschaftDto request = new() { ZielAnlageKnotenId = selectedAnlageKnotenId };
                    var backendUrl = GetCopyEigenschaftBackendUrl(eigenschaftId);
                    await _sambesiBackendClient.PostAsync(backendUrl, request, CancellationToken);
                }
                catch (ValidationException ex)
                {
                    _logger.LogDebug(ex, "Eigenschaft '{eigenschaftId}' konnte nicht eingefügt werden", eigenschaftId);
                    fehler.AddRange(ex.GetAllMessages());
                }
                catch (SambesiLocalisedException ex)
                {
                    _logger.LogDebug(ex, "Eigenschaft '{eigenschaftId}' konnte nicht eingefügt werden", eigenschaftId);
                    fehler.Add(ex.Message);
                }
            }

            if (fehler.Count != 0)
            {
                await _messageBoxController.ShowWarningAsync(string.Join(Environment.NewLine, fehler));
                EigenschaftenForCopy.Clear();
            }

            UpdateGridCommand.Execute();
        }

        /// <summary>
        /// Subclasses map each operation to its backend URL; for all of them except the copy URL,
        /// the base class passes the current Id as the linked object id.
        /// </summary>
        public abstract string GetListByIdBackendUrl(int id);
        public abstract string GetUpdateEigenschaftBackendUrl(int verknuepfteObjektId);
        public abstract string GetAddEigenschaftBackendUrl(int verknuepfteObjektId);
        public abstract string GetDeleteEigenschaftBackendUrl(TDto eigenschaft, int verknuepfteObjektId);
        public abstract string GetCopyEigenschaftBackendUrl(int eigenschaftId);

        /// <summary>
        /// Checked by every write command's CanExecute and by UpdateParameters, which forces
        /// read-only mode when it returns false.
        /// </summary>
        public abstract bool CanWriteEigenschaften();

        /// <summary>
        /// Disables the toolbar and locks every region except the sidebar, so the cell editor stays
        /// usable.
        /// </summary>
        private void LockUi()
        {
            IsGridToolbarEnabled = false;
            _uiStateManager.LockAllExceptSidebarRegion();
        }

        private void UnlockUi()
        {
            IsGridToolbarEnabled = true;
            _uiStateManager.UnlockAll();
        }
    }
}
