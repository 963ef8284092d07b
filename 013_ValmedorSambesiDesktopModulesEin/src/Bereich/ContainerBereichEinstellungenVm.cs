/*
 * Drives the Bereich settings list by loading BereichEinstellungenListDto rows from the backend.
 * Add and edit navigate to the detail view in the settings region, and delete removes a row
 * through the backend. Three extra commands act on the selected row: make it the standard Bereich,
 * upload a PNG logo, or delete the logo. Every write command needs the
 * "CanWriteEinstellungenBereiche" policy. Each extra command ends by re-running UpdateGridCommand,
 * as does every navigation to this view, so the grid is reloaded.
 */
using System.Collections.ObjectModel;
using Valmedor.SambesiBackend.Dto.Einstellungen.Bereich;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich.Allgemein;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Prism.Commands;
using Prism.Regions;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich
{
    public class ContainerBereichEinstellungenVm : ContainerAddEditDeleteListViewModel<BereichEinstellungenListDto>
    {
        private readonly ISambesiBackendClient _sambesiBackendClient;
        private readonly INavigator _navigator;
        private readonly IBenutzerInfoService _benutzerInfoService;
        private readonly IMessageBoxController _messageBoxController;
        private readonly ILocalFileService _localFileService;
        private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
        private readonly IDokumenteService _dokumenteService;

        /// <summary>
        /// Base path for all backend calls here; for Id 7 the calls go to
        /// "einstellungen/bereich/7", "einstellungen/bereich/7/standard" and
        /// "einstellungen/bereich/7/logo".
        /// </summary>
        private const string BackendUrl = "einstellungen/bereich";

        public DelegateCommand SetStandardBereichCommand { get; }
        public DelegateCommand AddBereichLogoCommand { get; }
        public DelegateCommand DeleteBereichLogoCommand { get; }

        public ContainerBereichEinstellungenVm(Valmedor.Common.Prism.Core.Commands.CommandCreator commandCreator,
            Valmedor.Common.Prism.Core.Commands.CommandCreatorAsync commandCreatorAsync, IMessageBoxController messageBoxController,
            IValmedorStringLocalizer<Core.strings.LocCore> coreLocalizer, IUiStateManager uiStateManager,
            ISambesiBackendClient sambesiBackendClient, INavigator navigator, IBenutzerInfoService benutzerInfoService,
            ILocalFileService localFileService, IValmedorStringLocalizer<LocEinstellungen> stringLocalizer, IDokumenteService dokumenteService)
            : base(commandCreator, commandCreatorAsync, messageBoxController, coreLocalizer, uiStateManager)
        {
            _sambesiBackendClient = sambesiBackendClient;
            _navigator = navigator;
            _benutzerInfoService = benutzerInfoService;
            _messageBoxController = messageBoxController;
            _localFileService = localFileService;
            _stringLocalizer = stringLocalizer;
            _dokumenteService = dokumenteService;

            // ObservesProperty re-checks each command's CanExecute whenever SelectedItem changes,
            // so the buttons follow the selection; WriteTaskStarted and WriteTaskEnded are passed
            // as the hooks around each run.
            SetStandardBereichCommand = commandCreatorAsync.CreateAsyncDialogCommand(SetStandardBereich, CanSetStandardBereich, WriteTaskStarted, WriteTaskEnded)
                .ObservesProperty(() => SelectedItem);
            AddBereichLogoCommand = commandCreatorAsync.CreateAsyncDialogCommand(AddBereichLogo, CanAddBereichLogo, WriteTaskStarted, WriteTaskEnded)
                .ObservesProperty(() => SelectedItem);
            DeleteBereichLogoCommand = commandCreatorAsync.CreateAsyncDialogCommand(DeleteBereichLogo, CanDeleteBereichLogo, WriteTaskStarted, WriteTaskEnded)
                .ObservesProperty(() => SelectedItem);
        }

        protected override async Task<ObservableCollection<BereichEinstellungenListDto>> LoadAsync()
        {
            // The grid contents are exactly what the GET on the base path returns.
            return await _sambesiBackendClient.GetAsync<BereichEinstellungenListDto>(BackendUrl, CancellationToken);
        }

        //Hier können wir dann die Berechtigungsprüfung durchführen
        protected override bool CanAdd()
        {
            return _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBereiche");
        }

        protected override void Add()
        {
            _navigator.Navigate(NavigationOptions.ForAdd<BereichEinstellungenDetail>("EinstellungenRegion"));
        }

        protected override bool CanEdit()
        {
            // Keeps the base class's own edit condition and adds the policy check on top.
            return base.CanEdit() && _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBereiche");
        }

        protected override void Edit(BereichEinstellungenListDto dto)
        {
            // Only the row's Id is passed, so the detail view has to fetch the full record itself.
            _navigator.Navigate(NavigationOptions.ForEdit<BereichEinstellungenDetail>(dto.Id, "EinstellungenRegion"));
        }

        protected override bool CanDelete()
        {
            return base.CanDelete() && _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBereiche");
        }

        protected override async Task DeleteAsync(BereichEinstellungenListDto dto)
        {
            // The row is removed by a DELETE on the base path plus the row's Id.
            await _sambesiBackendClient.DeleteAsync( $"{BackendUrl}/{dto.Id}", CancellationToken);
        }

        private bool CanSetStandardBereich()
        {
            // Disabled for the row that is already standard, so the PUT below is only offered for
            // a different row.
            return _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBereiche") && SelectedItem != null && !SelectedItem.IsStandard;
        }

        private async Task SetStandardBereich()
        {
            try
            {
                // Relies on CanSetStandardBereich having required a selection when the command was
                // enabled.
                var requestUrl = $"{BackendUrl}/{SelectedItem.Id}/standard";
                // The selected list DTO itself is sent as the request body.
                await _sambesiBackendClient.PutAsync<BereichEinstellungenListDto>(requestUrl, SelectedItem, CancellationToken);
            }
            catch (ValidationException validationException)
            {
                // Only ValidationException is caught and shown as information; any other exception
                // leaves the method before the grid refresh.
                await _messageBoxController.ShowInformationAsync(validationException.GetAllMessagesJoined());
            }
            // Reloads after success and after a validation message alike, so the IsStandard flags
            // shown match the server.
            UpdateGridCommand.Execute();
        }

        private bool CanAddBereichLogo()
        {
            return _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBereiche") && SelectedItem != null;
        }

        private async Task AddBereichLogo()
        {
            try
            {
                // The file dialog is limited to the ".png" extension.
                var filename = await _localFileService.ShowFileChooserDialogAsync(new[] { ".png" });
                if (!filename.Any())
                {
                    // An empty result is treated as a cancelled dialog: nothing is uploaded and
                    // the grid is not refreshed.
                    return;
                }
                // If more than one file comes back, only the first is uploaded.
                var first = filename.First();
                await _dokumenteService.UploadBereichLogoAsync(SelectedItem.Id, first, CancellationToken);
            }
            catch (ValidationException validationException)
            {
                // The localized failure text goes first, then the joined validation messages on a
                // new line.
                await _messageBoxController.ShowErrorAsync( _stringLocalizer["MessageBereichLogoKonnteNichtHochgeladenWerden"] + Environment.NewLine + validationException.GetAllMessagesJoined() );
            }
            UpdateGridCommand.Execute();
        }

        private bool CanDeleteBereichLogo()
        {
            // Offered only when the selected row reports that it has a logo.
            return _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBereiche") && SelectedItem != null && SelectedItem.HatLogo;
        }

        private async Task DeleteBereichLogo()
        {
            // Answering No ends the method with no DELETE and no grid refresh.
            if (!await _messageBoxController.AskQuestionWithYesNoAsync(_stringLocalizer["MessageDeleteBereichLogo"])) return;
            try
            {
                await _sambesiBackendClient.DeleteAsync($"{BackendUrl}/{SelectedItem.Id}/logo", CancellationToken);
            }
            catch (ValidationException validationException)
            {
                // A failed logo deletion is shown as a warning, while a failed upload is shown as
                // an error.
                await _messageBoxController.ShowWarningAsync(_stringLocalizer["MessageBereichLogoKonnteNichtGeloeschtWerden"] + Environment.NewLine + validationException.GetAllMessagesJoined());
            }
            UpdateGridCommand.Execute();
        }

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // Base navigation handling runs first, then the list is reloaded each time the view is
            // navigated to.
            UpdateGridCommand.Execute();
        }
    }
}
