/*
 * Lists the deleted plant-node entries loaded from the backend and offers two write commands on
 * the selected entry: restore and final delete. Both address the entry by its LoeschvorgangGuid,
 * and both need the write policy. A backend ValidationException becomes a warning box instead of
 * propagating. The grid reloads after each attempt that reaches the backend, whether it succeeded
 * or was rejected, and also on every navigation to the view.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Papierkorb;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Papierkorb;

/// <summary>
/// Gelöschte Anlagenknoten: ein Löschvorgang wird als Ganzes wiederhergestellt oder endgültig
/// gelöscht, beides nur mit dem Schreibrecht der Anlagenverwaltung.
/// </summary>
public class ContainerPapierkorbVm : ContainerListViewModel<AnlagenKnotenPapierkorbListDto>
{
    /// <summary>
    /// Base path for the list GET, the restore PUT and the final DELETE.
    /// </summary>
    private const string BackendUrl = "einstellungen/papierkorb";
    private const string Policy = "CanWriteVerwaltungAnlagenverwaltung";
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly IMessageBoxController _messageBoxController;
    private readonly IValmedorStringLocalizer<LocCore> _stringLocalizer;

    public ContainerPapierkorbVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IUiStateManager uiStateManager,
        ISambesiBackendClient sambesiBackendClient,
        IBenutzerInfoService benutzerInfoService,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> stringLocalizer)
        : base(commandCreator, commandCreatorAsync, uiStateManager)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _benutzerInfoService = benutzerInfoService;
        _messageBoxController = messageBoxController;
        _stringLocalizer = stringLocalizer;

        // WriteTaskStarted and WriteTaskEnded wrap each run. ObservesProperty makes Prism re-query
        // CanExecute whenever SelectedItem raises its change, so both commands enable and disable
        // with the selection.
        WiederherstellenCommand = commandCreatorAsync.CreateAsyncDialogCommand(Wiederherstellen, CanWiederherstellen, WriteTaskStarted, WriteTaskEnded)
            .ObservesProperty(() => SelectedItem);
        DeleteCommand = commandCreatorAsync.CreateAsyncDialogCommand(Delete, CanDelete, WriteTaskStarted, WriteTaskEnded)
            .ObservesProperty(() => SelectedItem);
    }

    public DelegateCommand WiederherstellenCommand { get; }

    public DelegateCommand DeleteCommand { get; }

    /// <summary>
    /// A single GET on the base path returns the whole list. It is cancelled through the base
    /// class's CancellationToken.
    /// </summary>
    protected override async Task<ObservableCollection<AnlagenKnotenPapierkorbListDto>> LoadAsync() =>
        await _sambesiBackendClient.GetAsync<AnlagenKnotenPapierkorbListDto>(BackendUrl, CancellationToken);

    /// <summary>
    /// Calls the base handling first, then reloads on each visit, so changes made since the last
    /// visit show up.
    /// </summary>
    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        UpdateGridCommand.Execute();
    }

    /// <summary>
    /// The property pattern is false for a null selection, so restore needs a selected, restorable
    /// entry plus the policy. An entry that is not restorable can still be deleted through
    /// CanDelete.
    /// </summary>
    private bool CanWiederherstellen() =>
        SelectedItem is { IsWiederherstellbar: true } && _benutzerInfoService.IsPolicyAllowed(Policy);

    private async Task Wiederherstellen()
    {
        try
        {
            // Sends a PUT to einstellungen/papierkorb/{guid}/wiederherstellen. Only
            // ValidationException is caught below; any other exception leaves the method before
            // the reload.
            await _sambesiBackendClient.PutAsync($"{BackendUrl}/{SelectedItem.LoeschvorgangGuid}/wiederherstellen", CancellationToken);
        }
        catch (ValidationException validationException)
        {
            await _messageBoxController.ShowWarningAsync(validationException.GetAllMessagesJoined());
        }
        // Reloads whether the PUT succeeded or was rejected, so the list matches the backend
        // either way.
        UpdateGridCommand.Execute();
    }

    /// <summary>
    /// Unlike restore, delete needs only a selection and the policy, not IsWiederherstellbar.
    /// </summary>
    private bool CanDelete() =>
        SelectedItem != null && _benutzerInfoService.IsPolicyAllowed(Policy);

    private async Task Delete()
    {
        // Answering no returns before any backend call and without a reload.
        if (!await _messageBoxController.AskQuestionWithYesNoAsync(_stringLocalizer["MsgBoxDeleteEintrag"]))
        {
            return;
        }

        try
        {
            // Sends a DELETE on einstellungen/papierkorb/{guid}, which removes that whole deletion
            // operation for good.
            await _sambesiBackendClient.DeleteAsync($"{BackendUrl}/{SelectedItem.LoeschvorgangGuid}", CancellationToken);
        }
        catch (ValidationException validationException)
        {
            await _messageBoxController.ShowWarningAsync(validationException.GetAllMessagesJoined());
        }
        // Reloads after success and after a shown validation warning alike.
        UpdateGridCommand.Execute();
    }
}
