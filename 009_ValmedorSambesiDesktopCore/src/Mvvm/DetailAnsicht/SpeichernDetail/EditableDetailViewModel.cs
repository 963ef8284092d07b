/*
 * Base view model for an editable detail view. It wraps a DetailContentViewModel, offers save,
 * save-and-close, cancel and reset commands, and asks before navigating away when there are
 * unsaved changes. OnNavigatedTo stores the region and context, starts the derived InitializeAsync
 * unless it is returning from a nested detail, and reads the callback actions. Both save paths go
 * through SaveInternal, which asks ConfirmSaveAsync, calls the derived SaveOnBackgroundThreadAsync
 * and turns a ValidationException into content validation errors. Content error and property
 * changes refresh the command states.
 */
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiBackend.Dto.Base;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

public abstract class EditableDetailViewModel<TDto> : RegionMemberViewModel, ICanNavigateAwayViewModel
    where TDto : BindableBaseDto, new()
{
    private readonly CommandCreatorAsync _commandCreatorAsync;

    protected readonly IMessageBoxController MessageBoxController;
    private readonly INavigator _navigator;
    private string? _currentRegionName;

    /// <summary>
    /// True means that leaving with unsaved changes prompts the user. CloseDetails lowers it
    /// briefly to skip that prompt.
    /// </summary>
    private bool _confirmClose = true;
    private bool _isSaving;

    /// <summary>
    /// Callbacks are taken from the navigation parameters in OnNavigatedTo and run after
    /// CloseDetails has navigated back.
    /// </summary>
    private Action? _callbackAction;
    private Action<TDto>? _callbackActionWithEntity;
    private Action? _confirmedCallbackAction;
    private NavigationContext? _navigationContext;


    protected EditableDetailViewModel(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        DetailContentViewModel<TDto> contentViewModel,
        IMessageBoxController messageBoxController,
        INavigator navigator)
    {
        _commandCreatorAsync = commandCreatorAsync;
        MessageBoxController = messageBoxController;
        _navigator = navigator;
        ContentViewModel = contentViewModel;

        // Both save commands share CanSave and the saving hooks, and re-check CanSave whenever
        // IsSaving changes.
        SaveAndCloseCommand = commandCreatorAsync
            .CreateAsyncCommand(SaveAndClose, CanSave, SavingStarted, SavingEnded)
            .ObservesProperty(() => IsSaving);

        SaveCommand = commandCreatorAsync
            .CreateAsyncCommand(Save, CanSave, SavingStarted, SavingEnded)
            .ObservesProperty(() => IsSaving);

        CancelCommand = commandCreator
            .CreateCommand(Cancel, CanCancel)
            .ObservesProperty(() => IsSaving);

        ResetCommand = commandCreator
            .CreateCommand(Reset, CanReset)
            .ObservesProperty(() => IsSaving);

        AddChangedEventListeners();
    }

    public DelegateCommand SaveAndCloseCommand { get; init; }
    public DelegateCommand SaveCommand { get; init; }
    public DelegateCommand CancelCommand { get; }
    public DelegateCommand ResetCommand { get; }

    public DetailContentViewModel<TDto> ContentViewModel { get; }

    public override EBusyMode BusyMode => EBusyMode.HideContent;

    public virtual bool IsMutationsbemerkungVisible => HasChanges();

    public bool IsSaving
    {
        get => _isSaving;
        set => SetProperty(ref _isSaving, value);
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);
        // KeepAlive follows ContainsParameterToNestedDetail. When it is false, the content is
        // destroyed and Destroy runs.
        KeepAlive = navigationContext.ContainsParameterToNestedDetail(this);

        if (KeepAlive)
        {
            return;
        }
        ContentViewModel.DestroyContent();
        Destroy();
    }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);

        _navigationContext = navigationContext;
        _currentRegionName = navigationContext.NavigationService.Region.Name;
        _confirmClose = true;

        // Load content only if not loaded from the nested detail
        var loadFromNestedDetail = navigationContext.Parameters["FromNestedDetail"];
        // Only a boxed true skips loading; any other value, including a missing entry, starts
        // InitializeAsync.
        if (loadFromNestedDetail is not true)
        {
            _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(
                () => InitializeAsync(navigationContext.Parameters), AsyncTaskStarted, AsyncTaskEnded, AsyncTaskCanceled).Invoke();
        }

        // Marks these parameters, so a later arrival with the same parameters object skips
        // reloading.
        navigationContext.Parameters.Add("FromNestedDetail", true);
        _callbackAction = navigationContext.Parameters["CallbackAction"] as Action;
        // The same CallbackAction entry is read both as Action and as Action<TDto>; for a given
        // delegate at most one of the two casts succeeds.
        _callbackActionWithEntity = navigationContext.Parameters["CallbackAction"] as Action<TDto>;
        _confirmedCallbackAction = navigationContext.Parameters["ConfirmedCallbackAction"] as Action;
    }

    private void AddChangedEventListeners()
    {
        ContentViewModel.ErrorsChanged += delegate
        {
            RefreshSaveCommands();
        };

        ContentViewModel.DtoPropertyChanged += delegate
        {
            RefreshSaveCommands();
        };
    }

    public override void
        ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
    {
        var isNestedDetail = navigationContext.ContainsParameterToNestedDetail(this);

        // Confirm navigation if it was marked to do so or if the navigation occurs to a nested view within the current detail
        if (!_confirmClose || isNestedDetail || HasChanges() == false)
        {
            continuationCallback.Invoke(true);
            return;
        }
        // While a save is running, navigation is refused outright instead of prompting.
        if (IsSaving)
        {
            continuationCallback.Invoke(false);
            return;
        }

        // continuationCallback is passed on to the message box calls in ConfirmClosingAsync.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(
            () => ConfirmClosingAsync(continuationCallback),
            AsyncTaskStarted,
            AsyncTaskEnded,
            AsyncTaskCanceled).Invoke();
    }

    protected virtual async Task ConfirmClosingAsync(Action<bool> continuationCallback)
    {
        // When the changes can be saved, the prompt offers save, with SaveAndClose as the save
        // action. Otherwise, for example when the content has errors, only discard, keep or cancel
        // are offered.
        if (CanSave())
        {
            await MessageBoxController.ShowSaveDontSaveCancelMessageBoxAsync(
                SaveAndClose,
                continuationCallback);
        }
        else
        {
            await MessageBoxController.ShowDiscardKeepChangesCancelMessageBoxAsync(continuationCallback);
        }
    }

    protected override void AsyncTaskCanceled()
    {
        base.AsyncTaskCanceled();
        // closeWithoutConfirm is false here, so the usual close confirmation stays active.
        CloseDetails(false);
    }

    public abstract Task InitializeAsync(NavigationParameters navigationParameters);

    protected virtual bool HasChanges()
    {
        return ContentViewModel.Model.HasChanges;
    }

    private void RefreshSaveCommands()
    {
        SaveAndCloseCommand.RaiseCanExecuteChanged();
        SaveCommand.RaiseCanExecuteChanged();
        ResetCommand.RaiseCanExecuteChanged();
        RaisePropertyChanged(nameof(IsMutationsbemerkungVisible));
    }

    #region ICanNavigateAwayViewModel

    public bool CanNavigateAway()
    {
        return !HasChanges();
    }

    #endregion

    #region Commend Actions

    protected virtual void Destroy()
    {
    }

    private bool CanCancel()
    {
        return !IsSaving;
    }

    protected virtual void Cancel()
    {
        CloseDetails();
    }

    private void Reset()
    {
        // Relies on OnNavigatedTo having stored _navigationContext beforehand.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(
            () => InitializeAsync(GetNavigationParametersForReset(_navigationContext!.Parameters)),
            AsyncTaskStarted,
            AsyncTaskEnded,
            AsyncTaskCanceled).Invoke();
    }

    protected virtual NavigationParameters GetNavigationParametersForReset(NavigationParameters navigationParameters)
    {
        // The base ignores the argument and returns the stored parameters, which is the same
        // object that Reset passes in.
        return _navigationContext!.Parameters;
    }

    private async Task SaveAndClose()
    {
        // The detail is closed only on success, skipping the confirmation. The after-save hook
        // runs whenever a DTO came back.
        var (saved, savedDto) = await SaveInternal();

        if (saved)
        {
            CloseDetails(true);
        }

        if (savedDto != null)
        {
            await OnAfterSaveAndClose(savedDto);
        }
    }

    protected async Task Save()
    {
        var (saved, savedDto) = await SaveInternal();

        if (saved)
        {
            ContentViewModel.Model.ResetChanges();
        }
        // Command states are refreshed whether or not the save succeeded.
        RefreshSaveCommands();

        if (savedDto != null)
        {
            await OnAfterAddSave(savedDto);
        }
    }

    private async Task<(bool success, TDto? savedDto)> SaveInternal()
    {
        if (!await ConfirmSaveAsync())
        {
            return (false, default);
        }

        // Validation messages from an earlier attempt are cleared before each save.
        ContentViewModel.ValidationErrors.Clear();
        try
        {
            var savedDto = await SaveOnBackgroundThreadAsync(ContentViewModel.Model);
            return (true, savedDto);
        }
        catch(ValidationException ve)
        {
            // Example: Errors with two keys holding 2 and 1 messages adds 3 entries, and the save
            // counts as failed. If Model is null, the exception is rethrown.
            if (ContentViewModel.Model != null)
            {
                foreach (var (_, messages) in ve.Errors)
                {
                    ContentViewModel.ValidationErrors.AddRange(messages);
                }
                return (false, default);
            }
            throw;
        }
    }

    protected void CloseDetails(bool closeWithoutConfirm = false)
    {
        // Lowered around NavigateBack so that ConfirmNavigationRequest, if it is called during
        // that navigation, skips the prompt; it is set back to true right afterwards.
        _confirmClose = !closeWithoutConfirm;
        if (_currentRegionName is not null)
        {
            _navigator.NavigateBack(BackwardNavigationOptions.In(_currentRegionName)
                .WithNavigationCallback(() =>
                {
                    _callbackAction?.Invoke();
                    // The entity callback receives the current content model at the time the
                    // navigation callback runs.
                    _callbackActionWithEntity?.Invoke(ContentViewModel.Model);

                    // ConfirmedCallbackAction runs only for closes that skip confirmation, such as
                    // after a successful SaveAndClose.
                    if (closeWithoutConfirm)
                    {
                        _confirmedCallbackAction?.Invoke();
                    }
                }));
        }
        _confirmClose = true;
    }

    #endregion

    #region Visibility and Enabling

    /// <summary>
    /// Example: with changes, no errors but IsSaving true, saving is disabled. Reset needs only
    /// changes and no save in progress.
    /// </summary>
    protected virtual bool CanSave() => !IsSaving && !ContentViewModel.HasErrors && HasChanges();

    protected virtual bool CanReset() => !IsSaving && HasChanges();

    protected virtual void SavingStarted()
    {
        // IsSaving is set before the busy hook starts and cleared after it ends, so commands that
        // observe it stay disabled for the whole save.
        IsSaving = true;
        AsyncTaskStarted();
    }

    protected virtual void SavingEnded()
    {
        AsyncTaskEnded();
        IsSaving = false;
    }

    #endregion

    #region Save

    public virtual Task OnAfterAddSave(TDto dto) => Task.CompletedTask;

    public virtual Task<bool> ConfirmSaveAsync()
    {
        return Task.FromResult(true);
    }

    public abstract Task<TDto> SaveOnBackgroundThreadAsync(TDto dto);

    public virtual Task OnAfterSaveAndClose(TDto dto) => Task.CompletedTask;

    #endregion
}
