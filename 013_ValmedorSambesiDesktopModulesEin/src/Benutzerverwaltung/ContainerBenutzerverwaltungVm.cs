/*
 * Manages a list of users loaded from the backend "einstellungen/benutzer" endpoint, with
 * multi-selection, add and edit by navigating to BenutzerDetail, and delete, link and unlink of a
 * Microsoft login by per-user backend calls. Whether each command can run depends on the current
 * user's policies and on the role of every selected user. These checks are re-evaluated whenever
 * SelectedItems changes. After a write, the grid is reloaded and the previous selection is
 * restored by user Id.
 */
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Einstellungen.Benutzerverwaltung;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Prism.Commands;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung
{
    public class ContainerBenutzerverwaltungVm : ContainerListViewModel<BenutzerListDto>
    {
        private readonly ISambesiBackendClient _sambesiBackendClient;
        private readonly INavigator _navigator;
        private readonly IBenutzerInfoService _benutzerInfoService;
        private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
        private readonly IMessageBoxController _messageBoxController;

        /// <summary>
        /// Base route for every request in this view model: the list GET, per-user DELETE and
        /// per-user PUT actions, which append "/{Id}" or "/{Id}/{action}".
        /// </summary>
        public const string BackendUrl = "einstellungen/benutzer";

        public DelegateCommand AddBenutzerCommand { get; }
        public DelegateCommand EditBenutzerCommand { get; }
        public DelegateCommand DeleteBenutzerCommand { get; }
        public DelegateCommand LinkToMicrosoftLoginCommand { get; }
        public DelegateCommand UnlinkMicrosoftLoginCommand { get; }

        /// <summary>
        /// Holds plain objects, so SelectedBenutzer filters them with OfType; anything that is not
        /// a BenutzerListDto is ignored by every command check.
        /// </summary>
        public ObservableCollection<object> SelectedItems { get; } = [];

        public ContainerBenutzerverwaltungVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync, IUiStateManager uiStateManager,
            ISambesiBackendClient sambesiBackendClient, INavigator navigator, IBenutzerInfoService benutzerInfoService,
            IValmedorStringLocalizer<LocEinstellungen> stringLocalizer, IMessageBoxController messageBoxController)
            : base(commandCreator, commandCreatorAsync, uiStateManager)
        {
            _sambesiBackendClient = sambesiBackendClient;
            _navigator = navigator;
            _benutzerInfoService = benutzerInfoService;
            _stringLocalizer = stringLocalizer;
            _messageBoxController = messageBoxController;

            AddBenutzerCommand = commandCreator.CreateCommand(AddBenutzer, CanAdd);
            EditBenutzerCommand = commandCreator.CreateCommand(EditBenutzer, CanEdit);
            DeleteBenutzerCommand = commandCreatorAsync.CreateAsyncDialogCommand(DeleteBenutzer, CanDeleteBenutzer, WriteTaskStarted, WriteTaskEnded);
            LinkToMicrosoftLoginCommand = commandCreatorAsync.CreateAsyncDialogCommand(LinkToMicrosoftLogin, CanLinkToMicrosoftLogin, WriteTaskStarted, WriteTaskEnded);
            UnlinkMicrosoftLoginCommand = commandCreatorAsync.CreateAsyncDialogCommand(UnlinkMicrosoftLogin, CanUnlinkMicrosoftLogin, WriteTaskStarted, WriteTaskEnded);

            SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
        }

        public IEnumerable<BenutzerListDto> SelectedBenutzer => SelectedItems.OfType<BenutzerListDto>();

        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            // Refreshes the list each time the view is navigated to, so returning from
            // BenutzerDetail shows the edited or added user.
            UpdateGridCommand.Execute();
        }

        protected override async Task<ObservableCollection<BenutzerListDto>> LoadAsync()
        {
            return await _sambesiBackendClient.GetAsync<BenutzerListDto>(BackendUrl, CancellationToken);
        }

        protected override async Task UpdateGrid()
        {
            // Ids are captured before the reload because the reloaded Items are new instances that
            // would not match the old objects. For example, if Ids {3, 7} are selected and 7 is
            // gone after the reload, only 3 ends up selected again.
            var oldSelectedBenutzer = SelectedBenutzer.Select(b => b.Id).ToHashSet();

            await base.UpdateGrid();

            // Passes only reloaded items whose Id was selected before, so users that vanished from
            // the list drop out of the selection.
            SelectedItems.Initialize(Items.Where(b => oldSelectedBenutzer.Contains(b.Id)));
        }

        private bool CanAdd()
        {
            return _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBenutzerverwaltung");
        }

        private void AddBenutzer()
        {
            _navigator.Navigate(NavigationOptions.ForAdd<BenutzerDetail>("EinstellungenRegion"));
        }

        private bool CanEdit()
        {
            // Count() == 1 is evaluated first, so First() below never runs on an empty selection;
            // a multi-selection disables editing.
            return 
                SelectedBenutzer.Count() == 1 && 
                _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBenutzerverwaltung") &&
                SelectedBenutzer.First().BenutzerRollenTypId.CanModifyBenutzerMitRolle(_benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBenutzerverwaltungAdminUsers"));
        }

        private void EditBenutzer()
        {
            _navigator.Navigate(NavigationOptions.ForEdit<BenutzerDetail>(SelectedBenutzer.First().Id, "EinstellungenRegion"));
        }

        private bool CanDeleteBenutzer()
        {
            // Empty selection is rejected here because All() below returns true for an empty
            // sequence.
            if (!SelectedItems.Any() || !_benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBenutzerverwaltung"))
            {
                return false;
            }

            bool canWriteAdminUsers = _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBenutzerverwaltungAdminUsers");
            return SelectedBenutzer.All(b => b.BenutzerRollenTypId.CanModifyBenutzerMitRolle(canWriteAdminUsers));
        }

        private async Task DeleteBenutzer()
        {
            // Snapshot of the selection so the count check, the loop and the messages all work on
            // one fixed set of users.
            var selectedBenutzer = SelectedBenutzer.ToList();

            var message = selectedBenutzer.Count == 1
                ? _stringLocalizer[nameof(LocEinstellungen.DialogMessageDeleteBenutzer)]
                : _stringLocalizer[nameof(LocEinstellungen.DialogMessageDeleteMehrereBenutzer)];

            if (!await _messageBoxController.AskQuestionWithYesNoAsync(message))
            {
                return;
            }

            var fehler = new List<string>();

            // Each user is deleted by its own request. A ValidationException is collected and the
            // loop continues; for example, with three users where the second fails, the first and
            // third are still deleted. Any other exception leaves the loop and skips the refresh.
            foreach (var benutzer in selectedBenutzer)
            {
                try
                {
                    string url = $"{BackendUrl}/{benutzer.Id}";
                    await _sambesiBackendClient.DeleteAsync(url, CancellationToken);
                }
                catch (Core.Exceptions.ValidationException e)
                {
                    fehler.AddRange(e.GetAllMessages());
                }
            }

            if (fehler.Any())
            {
                string warnung =
                    _stringLocalizer[nameof(LocEinstellungen.DialogMessageNichtAlleBenutzerKonntenGeloeschtWerden)] +
                    Environment.NewLine +
                    string.Join(Environment.NewLine, fehler);

                await _messageBoxController.ShowWarningAsync(warnung);
            }

            // Refreshes even after partial failure, so users that were deleted leave the grid.
            UpdateGridCommand.Execute();
        }

        private bool CanLinkToMicrosoftLogin()
        {
            bool canWriteAdminUsers = _benutzerInfoService.IsPolicyAllowed(
                "CanWriteEinstellungenBenutzerverwaltungAdminUsers");

            // Needed because the All() checks below are true for an empty selection.
            bool isAnyBenutzerSelected = SelectedBenutzer.Any();
            // Linking is offered only when no selected user already has an AzureObjectId; a mixed
            // selection disables the command.
            bool hasUnlinkedBenutzer = SelectedBenutzer.All(b => !b.AzureObjectId.HasValue);
            // Every selected user needs a non-blank Email, and the current user also needs the
            // CanInviteUserToAzure policy.
            bool hasInvitableBenutzer = SelectedBenutzer.All(b => !string.IsNullOrWhiteSpace(b.Email)) &&
                                        _benutzerInfoService.IsPolicyAllowed("CanInviteUserToAzure");
            bool hasWriteAccess = SelectedBenutzer.All(
                b => b.BenutzerRollenTypId.CanModifyBenutzerMitRolle(canWriteAdminUsers));

            return isAnyBenutzerSelected && hasUnlinkedBenutzer && hasInvitableBenutzer && hasWriteAccess;
        }

        private async Task LinkToMicrosoftLogin()
        {
            await PutForEachSelectedBenutzer(
                putRequest: "linktomicrosoftlogin",
                validationWarning: nameof(LocEinstellungen.DialogMessageNichtAlleBenutzerKonntenMitMicrosoftLoginVerknuepftWerden));

            await UpdateGrid();
        }

        private bool CanUnlinkMicrosoftLogin()
        {
            bool canWriteAdminUsers = _benutzerInfoService.IsPolicyAllowed(
                "CanWriteEinstellungenBenutzerverwaltungAdminUsers");

            bool isAnyBenutzerSelected = SelectedBenutzer.Any();
            // Mirror of the link check: every selected user must already have an AzureObjectId, so
            // a mixed selection disables both link and unlink.
            bool hasInvitedBenutzer = SelectedBenutzer.All(b => b.AzureObjectId.HasValue);
            bool hasWriteAccess = SelectedBenutzer.All(
                b => b.BenutzerRollenTypId.CanModifyBenutzerMitRolle(canWriteAdminUsers));

            bool hasDirectoryWriteAccess = _benutzerInfoService.IsPolicyAllowed("CanInviteUserToAzure");

            return isAnyBenutzerSelected && hasInvitedBenutzer && hasDirectoryWriteAccess && hasWriteAccess;
        }

        private async Task UnlinkMicrosoftLogin()
        {
            await PutForEachSelectedBenutzer(
                putRequest: "unlinkmicrosoftlogin",
                validationWarning: nameof(LocEinstellungen.DialogMessageNichtAlleMicrosoftLoginVerknuepfungenKonntenEntferntWerden));

            await UpdateGrid();
        }

        /// <summary>
        /// Sends one PUT per selected user to "{BackendUrl}/{Id}/{putRequest}", for example
        /// "einstellungen/benutzer/42/linktomicrosoftlogin". Validation messages from all failing
        /// users are gathered into one warning, headed by the localized text whose key is
        /// validationWarning. The caller reloads the grid afterwards.
        /// </summary>
        private async Task PutForEachSelectedBenutzer(string putRequest, string validationWarning)
        {
            var selectedBenutzer = SelectedBenutzer.ToList();

            var fehler = new List<string>();

            foreach (var benutzer in selectedBenutzer)
            {
                try
                {
                    string url = $"{BackendUrl}/{benutzer.Id}/{putRequest}";

                    await _sambesiBackendClient.PutAsync(url, CancellationToken);
                }
                catch (Core.Exceptions.ValidationException e)
                {
                    fehler.AddRange(e.GetAllMessages());
                }
            }

            if (fehler.Any())
            {
                string warnung = _stringLocalizer[validationWarning] +
                    Environment.NewLine +
                    string.Join(Environment.NewLine, fehler);

                await _messageBoxController.ShowWarningAsync(warnung);
            }
        }

        /// <summary>
        /// Both arguments are unused. Any change to the selection, including the refill after a
        /// reload, re-queries the selection-dependent commands; the add command does not depend on
        /// the selection and is not raised.
        /// </summary>
        private void SelectedItems_CollectionChanged(object? _, NotifyCollectionChangedEventArgs __)
        {
            EditBenutzerCommand.RaiseCanExecuteChanged();
            DeleteBenutzerCommand.RaiseCanExecuteChanged();
            LinkToMicrosoftLoginCommand.RaiseCanExecuteChanged();
            UnlinkMicrosoftLoginCommand.RaiseCanExecuteChanged();
        }
    }
}
