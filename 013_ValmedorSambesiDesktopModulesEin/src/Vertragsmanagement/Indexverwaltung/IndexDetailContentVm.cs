/*
 * Holds the list of values belonging to one index and the commands that add, edit and delete them
 * in the content area of the index detail view. Adding first runs the SaveChangesAsync hook so
 * that the index is stored and has a backend Id before a value is attached to it. Adding and
 * editing open a nested IndexWertDetail in "EinstellungenRegion" and pass a callback that reloads
 * the grid through UpdateGridCommand. Deleting asks for confirmation, sends the request to the
 * backend, shows any validation messages and then reloads. UpdateGridAsync fetches the values for
 * Model.Id, refills IndexWertList and restores the previous selection by Id.
 */
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung
{
    public class IndexDetailContentVm : DetailContentViewModel<IndexDto>
    {
        private readonly ISambesiBackendClient _sambesiBackendClient;
        private readonly IMessageBoxController _messageBoxController;
        private readonly IValmedorStringLocalizer<LocCore> _stringLocalizerCore;
        private readonly IDetailAnsichtService _detailAnsichtService;

        public IndexDetailContentVm(ISambesiBackendClient sambesiBackendClient,
            CommandCreator commandCreator,
            CommandCreatorAsync commandCreatorAsync,
            IDetailAnsichtService detailAnsichtService,
            IMessageBoxController messageBoxController,
            IValmedorStringLocalizer<LocCore> stringLocalizerCore)
        {
            _detailAnsichtService = detailAnsichtService;
            _messageBoxController = messageBoxController;
            _stringLocalizerCore = stringLocalizerCore;
            _sambesiBackendClient = sambesiBackendClient;

            // The command is re-queried whenever Model.Id changes, so its enabled state follows
            // the index once the index gets its Id.
            AddIndexWertCommand = commandCreatorAsync.CreateAsyncCommand(AddIndexWertAsync).ObservesProperty(() => Model.Id);
            // Edit and delete depend on the current row, so both commands observe
            // SelectedIndexWert.
            EditIndexWertCommand = commandCreator.CreateCommand(EditSelectedIndexWert, CanEditIndexWert).ObservesProperty(() => SelectedIndexWert);
            DeleteIndexWertCommand = commandCreatorAsync.CreateAsyncCommand(DeleteSelectedIndexWert, CanDeleteIndexWert).ObservesProperty(() => SelectedIndexWert);
            UpdateGridCommand = commandCreatorAsync.CreateAsyncCommand(UpdateGridAsync);
        }

        public DelegateCommand AddIndexWertCommand { get; }
        public DelegateCommand EditIndexWertCommand { get; }
        public DelegateCommand DeleteIndexWertCommand { get; }
        public ObservableCollection<IndexWertDto> IndexWertList { get; } = new();
        public DelegateCommand UpdateGridCommand { get; }

        /// <summary>
        /// The field starts as null despite its type, so edit and delete stay disabled until a row
        /// is selected.
        /// </summary>
        private IndexWertDto _selectedIndexWert = null!;
        public IndexWertDto SelectedIndexWert
        {
            get { return _selectedIndexWert; }
            set { SetProperty(ref _selectedIndexWert, value); }
        }

        /// <summary>
        /// IndexDetailVm assigns this hook so that it saves the index when there are changes; if it
        /// is null, adding skips the save step.
        /// </summary>
        public Func<Task>? SaveChangesAsync { get; set; } = null!;

        public async Task AddIndexWertAsync()
        {
            if (SaveChangesAsync is not null)
            {
                await SaveChangesAsync();
            }

            // An Id below 1 after the save step means the index has no backend Id, so there is
            // nothing for a new value to refer to.
            if (Model.Id < 1) return;

            // The parent Id is passed under the key "IndexId", which is how the nested value
            // detail learns which index it belongs to.
            var parameters = new NavigationParameters { { nameof(IndexWertDto.IndexId), Model.Id }, };
            _detailAnsichtService.OpenAddNestedDetail<IndexWertDetail>("EinstellungenRegion", parameters,
                () =>
                {
                    UpdateGridCommand.Execute();
                });
        }

        public void EditSelectedIndexWert()
        {
            // Only the selected row's Id is passed; the command is enabled only while a row is
            // selected.
            _detailAnsichtService.OpenEditNestedDetail<IndexWertDetail>("EinstellungenRegion", SelectedIndexWert.Id,
                () =>
                {
                    UpdateGridCommand.Execute();
                });
        }

        public bool CanEditIndexWert()
        {
            return SelectedIndexWert is not null;
        }

        public async Task DeleteSelectedIndexWert()
        {
            // Answering "No" ends the method before anything is deleted or reloaded.
            if (!await _messageBoxController.AskQuestionWithYesNoAsync(_stringLocalizerCore[nameof(LocCore.MsgBoxDeleteEintrag)]))
                return;

            if (SelectedIndexWert is not null)
            {
                try
                {
                    var url = $"einstellungen/indexwert/{SelectedIndexWert.Id}";

                    await _sambesiBackendClient.DeleteAsync(url, CancellationToken);
                }
                catch (ValidationException ex)
                {
                    // Only a ValidationException is caught and shown as a message; any other
                    // exception propagates and skips the reload below.
                    await _messageBoxController.ShowInformationAsync(ex.GetAllMessagesJoined());
                }
            }
            // The grid reloads even after a rejected delete, so the list matches the backend
            // state.
            await UpdateGridAsync();

        }

        public bool CanDeleteIndexWert()
        {
            return SelectedIndexWert is not null;
        }

        public async Task UpdateGridAsync()
        {
            // The selected Id is kept before the list is replaced, because the old object is not
            // in the new list.
            var oldSelectedBetrag = SelectedIndexWert?.Id;

            CancelAsyncTasks();

            var url = $"einstellungen/index/{Model.Id}/indexWert";

            var q = await _sambesiBackendClient.GetAsync<IndexWertDto>(url, CancellationToken);

            IndexWertList.Initialize(q);

            // Reselects by Id. If value 7 was selected and still exists, it is selected again; if
            // it is gone, the selection becomes null and edit and delete are disabled.
            SelectedIndexWert = IndexWertList.FirstOrDefault(b => b.Id == oldSelectedBetrag)!;
        }
    }
}
