/*
 * Base view model for moving an item within the AnlageKnotenTreeDto tree, with the target node
 * chosen by the user. OnNavigatedTo reads the navigation parameters, lets the derived class set
 * its header, and then runs LoadAnlageBaumCommand. That command fetches either the whole tree or
 * the tree under a root Anlage and preselects the source node. MoveCommand runs the derived
 * MoveAsync and locks the whole UI through the write hooks for the duration. Navigation away is
 * confirmed only while the main region is enabled.
 */
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System.Collections.ObjectModel;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;

public abstract class MoveViewModel : RegionMemberViewModel
{
    private readonly INavigator _navigator;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IMessageBoxController _messageBoxController;
    private readonly IUiStateManager _uiStateManager;
    private int? _sourceAnlageKnotenId = null;
    private AnlageKnotenTreeDto? _selectedTargetAnlageKnoten;
    private string _title = string.Empty;

    public ObservableCollection<AnlageKnotenTreeDto> RootKnoten { get; } = [];

    protected MoveViewModel(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        INavigator navigator,
        IMessageBoxController messageBoxController,
        ISambesiBackendClient sambesiBackendClient,
        IUiStateManager uiStateManager)
    {
        _navigator = navigator;
        _messageBoxController = messageBoxController;
        _sambesiBackendClient = sambesiBackendClient;
        _uiStateManager = uiStateManager;

        // CanMove is re-queried whenever SelectedTargetAnlageKnoten changes. The write start and
        // end hooks lock and unlock the UI around MoveAsync.
        MoveCommand = commandCreatorAsync
            .CreateAsyncCommand(
                MoveAsync,
                CanMove,
                WriteTaskStarted,
                WriteTaskEnded)
            .ObservesProperty(() => SelectedTargetAnlageKnoten);
        CancelCommand = commandCreator.CreateCommand(Cancel);
        LoadAnlageBaumCommand = commandCreatorAsync.CreateAsyncCommand(LoadAnlageBaumAsync, AsyncTaskStarted, AsyncTaskEnded);
    }

    public DelegateCommand MoveCommand { get; }
    public DelegateCommand LoadAnlageBaumCommand { get; }
    public DelegateCommand CancelCommand { get; }

    public AnlageKnotenTreeDto? SelectedTargetAnlageKnoten
    {
        get => _selectedTargetAnlageKnoten;
        set => SetProperty(ref _selectedTargetAnlageKnoten, value);
    }

    public string Title
    {
        get => _title;
        protected set => SetProperty(ref _title, value);
    }

    public int? RootAnlageKnotenId { get; protected set; }

    public int? SourceAnlageKnotenId
    {
        get => _sourceAnlageKnotenId;
        set => SetProperty(ref _sourceAnlageKnotenId, value);
    }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);

        QueryNavigationParameters(navigationContext);

        UpdateHeaderProperties();

        LoadAnlageBaumCommand.Execute();
    }

    protected virtual void QueryNavigationParameters(NavigationContext navigationContext)
    {
        RootAnlageKnotenId = navigationContext.Parameters.GetValue<int?>("RootAnlageKnotenId");
        // The value is read as int rather than int?, so SourceAnlageKnotenId is non-null after
        // this call, unlike RootAnlageKnotenId.
        SourceAnlageKnotenId = navigationContext.Parameters.GetValue<int>("SourceAnlageKnotenId");
    }

    protected abstract Task MoveAsync();

    /// <summary>
    /// Example: a selected node with Id 0 keeps the command disabled. Id 5 enables it, but only
    /// while the main region is enabled.
    /// </summary>
    private bool CanMove() => SelectedTargetAnlageKnoten is { Id: > 0 } && _uiStateManager.IsMainRegionEnabled;

    private void Cancel()
    {
        _navigator.NavigateBack(BackwardNavigationOptions.InMainRegion());
    }

    protected abstract void UpdateHeaderProperties();

    private async Task LoadAnlageBaumAsync()
    {
        // Without a root id the whole tree is fetched. With RootAnlageKnotenId 7 the request goes
        // to verwaltung/anlage/7/anlagebaum.
        var url = RootAnlageKnotenId == null
            ? "verwaltung/anlageknoten/anlagebaum"
            : $"verwaltung/anlage/{RootAnlageKnotenId}/anlagebaum";
        var anlageBaum = await _sambesiBackendClient.GetSingleAsync<AnlageKnotenTreeDto>(url, CancellationToken);

        // RootKnoten is filled from a one-element list holding the fetched root node.
        RootKnoten.Initialize([anlageBaum]);

        if (SourceAnlageKnotenId != null)
        {
            var selectedAnlageKnotenTree = anlageBaum.FindByAnlageKnotenId(SourceAnlageKnotenId!.Value);
            if (selectedAnlageKnotenTree != null)
            {
                SelectedTargetAnlageKnoten = selectedAnlageKnotenTree;
                // The source node is preselected as the target. It is expanded only when it is the
                // root itself; any other found node is set to collapsed.
                selectedAnlageKnotenTree.IsExpanded = anlageBaum == selectedAnlageKnotenTree;
            }
        }
    }

    protected async Task ShowWarningAsync(string message, ValidationException ve)
    {
        // Example: a message plus two validation messages yields three lines joined with
        // Environment.NewLine.
        var content = message + Environment.NewLine + string.Join(Environment.NewLine, ve.GetAllMessages());
        await _messageBoxController.ShowWarningAsync(content);
    }

    protected override void WriteTaskStarted()
    {
        base.WriteTaskStarted();
        _uiStateManager.LockAll();
    }

    protected override void WriteTaskEnded()
    {
        // If the main region is already enabled, nothing is unlocked and the base end hook is
        // skipped too. Both run only while the UI is still locked.
        if (_uiStateManager.IsMainRegionEnabled)
        {
            return;
        }

        _uiStateManager.UnlockAll();
        base.WriteTaskEnded();
    }

    public override void ConfirmNavigationRequest(NavigationContext navigationContext,
        Action<bool> continuationCallback)
    {
        // Leaving is refused while the UI is locked, for example during a move.
        continuationCallback.Invoke(_uiStateManager.IsMainRegionEnabled);
    }
}
