/*
 * Base view model for a detail view that edits a TDto held by a DetailContentViewModel and saves
 * it. OnNavigatedTo loads data through InitializeAsync, skipping it when the parameters are
 * already marked FromNestedDetail. SaveInternal runs the subclass save and maps validation errors
 * into the content view model. IsSaving, HasChanges and the content errors decide which commands
 * are enabled. _confirmClose and the captured region name, shared by CloseDetails and
 * ConfirmNavigationRequest, decide whether leaving asks the user to save or discard.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Exceptions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

public abstract class DetailViewModel<TDto> : ContentViewModel, IRegionMemberLifetime
    where TDto : BindableBaseDto, new()
{
    private readonly CommandCreatorAsync _commandCreatorAsync;

    private readonly IMessageBoxController _messageBoxController;
    private readonly INavigationService _navigationService;

    private bool _confirmClose = true;

    private string? _currentRegionName;

    private bool _isSaving;
    private Action? _callbackAction;
    private NavigationContext? _navigationContext;

    public abstract Task InitializeAsync(NavigationParameters navigationParameters);
    public abstract Task<TDto> SaveOnBackgroundThreadAsync(TDto dto);

    protected DetailViewModel(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator,
        DetailContentViewModel<TDto> contentViewModel, IMessageBoxController messageBoxController,
        INavigationService navigationService) : base(commandCreator)
    {
        _commandCreatorAsync = commandCreatorAsync;
        _messageBoxController = messageBoxController;
        _navigationService = navigationService;
        ContentViewModel = contentViewModel;

        // Both save commands wrap the call in SavingStarted and SavingEnded, and re-query CanSave
        // whenever IsSaving changes. Content errors and DTO edits refresh them through
        // AddChangedEventListeners.
        SaveAndCloseCommand =
            commandCreatorAsync.CreateAsyncCommand(SaveAndClose, CanSave, SavingStarted, SavingEnded)
                .ObservesProperty(() => IsSaving);
        SaveCommand =
            commandCreatorAsync.CreateAsyncCommand(Save, CanSave, SavingStarted, SavingEnded)
                .ObservesProperty(() => IsSaving);
        CancelCommand = commandCreator.CreateCommand(Cancel, CanCancel).ObservesProperty(() => IsSaving);
        ResetCommand = commandCreator.CreateCommand(Reset, CanReset);

        AddChangedEventListeners();
    }

    public DelegateCommand SaveAndCloseCommand { get; protected set; }

    protected IMessageBoxController MessageBoxController => _messageBoxController;
    public DelegateCommand SaveCommand { get; init; }
    public DelegateCommand CancelCommand { get; }
    public DelegateCommand ResetCommand { get; }

    public DetailContentViewModel<TDto> ContentViewModel { get; }

    public bool KeepAlive { get; private set; }

    public override EBusyMode BusyMode => EBusyMode.ShowProgressRingAndHideBlockingContent;

    public bool IsSaving
    {
        get => _isSaving;
        set => SetProperty(ref _isSaving, value);
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        // Keeps the view alive only when the navigation goes into a nested detail of this view, so
        // the same instance and its unsaved edits remain.
        KeepAlive = navigationContext.ContainsParameterToNestedDetail(this);
    }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);

        _navigationContext = navigationContext;
        _currentRegionName = navigationContext.NavigationService.Region.Name;

        _confirmClose = true;

        var containsParameterFromDetail = navigationContext.Parameters["FromNestedDetail"];

        // Initialization runs unless the parameters already hold FromNestedDetail set to true. The
        // Add below then marks these parameters, so a later OnNavigatedTo with the same object
        // skips reloading.
        if (containsParameterFromDetail is not true)
            _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(() => InitializeAsync(navigationContext.Parameters),
                AsyncTaskStarted, AsyncTaskEnded).Invoke();
        
        navigationContext.Parameters.Add("FromNestedDetail", true);
        // If the CallbackAction parameter is a plain Action, CloseDetails calls it after
        // navigating back; any other type leaves it null.
        _callbackAction = navigationContext.Parameters["CallbackAction"] as Action;
    }

    private void AddChangedEventListeners()
    {
        ContentViewModel.ErrorsChanged += (_, _) => RefreshSaveCommands();
        ContentViewModel.DtoPropertyChanged += (_, _) => RefreshSaveCommands();
    }

    public override void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
    {
        var containsParameterToDetail = navigationContext.ContainsParameterToNestedDetail(this);

        // Leaving is allowed without a prompt when closing was already confirmed, when the target
        // is a nested detail of this view, or when nothing has changed.
        if (!_confirmClose || containsParameterToDetail || !HasChanges())
        {
            continuationCallback(true);
            return;
        }

        // e.g. triggered by WindowClosing - do not trigger another message box when saving
        if (IsSaving)
        {
            continuationCallback(false);
            return;
        }

        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(async () =>
        {
            // When there are changes and no errors, the user may save and close. When there are
            // validation errors, CanSave is false and only discard or keep is offered.
            if (CanSave())
                await _messageBoxController.ShowSaveDontSaveCancelMessageBoxAsync(SaveAndClose, continuationCallback);
            else
                await _messageBoxController.ShowDiscardKeepChangesCancelMessageBoxAsync(continuationCallback);
        }, AsyncTaskStarted, AsyncTaskEnded).Invoke();
    }

    protected virtual bool HasChanges()
    {
        return ContentViewModel.Model.HasChanges;
    }

    private void RefreshSaveCommands()
    {
        SaveAndCloseCommand.RaiseCanExecuteChanged();
        SaveCommand.RaiseCanExecuteChanged();
        ResetCommand.RaiseCanExecuteChanged();
    }

    public override bool CanNavigateAway()
    {
        return !HasChanges();
    }

    public override void Destroy()
    {
        base.Destroy();
        ContentViewModel.Destroy();
    }

    private bool CanCancel()
    {
        return !IsSaving;
    }

    private void Cancel()
    {
        CloseDetails(true);
    }

    private void Reset()
    {
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(
            () => InitializeAsync(_navigationContext!.Parameters), AsyncTaskStarted, AsyncTaskEnded).Invoke();
    }
    
    /// <summary>
    /// The view closes only after a successful save, and without a second prompt.
    /// OnAfterSaveAndClose then runs only if the save returned a DTO, so subclasses that return
    /// null skip it.
    /// </summary>
    private async Task SaveAndClose()
    {
        var (success, dto) = await SaveInternal();
        if (success)
            CloseDetails(false);
        if (dto != null)
            await OnAfterSaveAndClose(dto);
    }

    protected async Task Save()
    {
        var (success, dto) = await SaveInternal();
        if (!success)
            return;

        // Clearing change tracking makes HasChanges false, so the refresh disables Save,
        // SaveAndClose and Reset until the next edit.
        ContentViewModel.Model.ResetChanges();
        RefreshSaveCommands();
        
        if (dto != null)
            await OnAfterAddSave(dto);
    }

    /// <summary>
    /// Returns (false, null) when ConfirmSaveAsync declines, or when a ValidationException arrives
    /// while a model exists. In that case the errors of every entry are added to ValidationErrors,
    /// which was cleared first. Any other exception propagates to the caller.
    /// </summary>
    private async Task<(bool success, TDto? dto)> SaveInternal()
    {
        if (!await ConfirmSaveAsync())
            return (false, null);

        ContentViewModel.ValidationErrors.Clear();

        try
        {
            var dto = await SaveOnBackgroundThreadAsync(ContentViewModel.Model);
            return (true, dto);
        }
        catch (ValidationException ex)
        {
            if (ContentViewModel.Model is not null)
            {
                foreach (var (_, errors) in ex.Errors)
                    ContentViewModel.ValidationErrors.AddRange(errors);

                return (false, null);
            }

            throw;
        }
    }

    /// <summary>
    /// With confirm false, ConfirmNavigationRequest lets the back navigation through without
    /// asking, and _confirmClose is restored afterwards. The callback runs only if a region name
    /// was captured.
    /// </summary>
    protected void CloseDetails(bool confirm)
    {
        _confirmClose = confirm;
        if (_currentRegionName != null)
        {
            _navigationService.NavigateBack(_currentRegionName);
            _callbackAction?.Invoke();
        }

        _confirmClose = true;
    }

    protected bool CanSave()
    {
        return !IsSaving && !ContentViewModel.HasErrors && HasChanges();
    }

    protected bool CanReset()
    {
        return HasChanges();
    }

    /// <summary>
    /// IsSaving is set before the busy state starts and cleared after it ends, so CanSave and
    /// CanCancel stay false for the whole save.
    /// </summary>
    protected virtual void SavingStarted()
    {
        IsSaving = true;
        AsyncTaskStarted();
    }

    protected virtual void SavingEnded()
    {
        AsyncTaskEnded();
        IsSaving = false;
    }

    public virtual Task OnAfterAddSave(TDto dto)
    {
        return Task.CompletedTask;
    }

    public virtual Task OnAfterSaveAndClose(TDto dto)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Overriding this to return false stops the save before the validation errors are cleared.
    /// </summary>
    public virtual Task<bool> ConfirmSaveAsync()
    {
        return Task.FromResult(true);
    }
}
