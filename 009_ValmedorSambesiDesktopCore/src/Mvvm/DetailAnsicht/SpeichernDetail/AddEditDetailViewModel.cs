/*
 * Drives one detail view that either creates or edits a DTO against a backend endpoint.
 * InitializeAsync picks the mode from the "IdForEdit" navigation parameter: with it, the record is
 * fetched from BackendUrl/id; without it, a fresh DTO is created and the add hooks run. Saving
 * dispatches on ViewMode, posting in Add mode and putting in Edit mode. After an add save,
 * OnAfterAddSave installs the returned DTO and switches to Edit, so later saves become updates.
 * Every mode change calls the synchronous hook, then the asynchronous hook, and then refreshes
 * Title.
 */
using System;
using System.Threading.Tasks;

using Prism.Common;
using Prism.Regions;

using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

/// <summary>
///     MVVM Kommando Erstellungstool für Hinzufüge- und Bearbeitungs-Views
/// </summary>
/// <typeparam name="TDto"></typeparam>
public abstract class AddEditDetailViewModel<TDto> : DetailViewModel<TDto>
    where TDto : BindableBaseDto, new()
{
    private readonly ISambesiBackendClient _sambesiBackendClient;

    protected AddEditDetailViewModel(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator, DetailContentViewModel<TDto> contentViewModel, IMessageBoxController messageBoxController, IValmedorStringLocalizer<LocCore> coreLocalizer, INavigationService navigationService, ISambesiBackendClient sambesiBackendClient) : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, navigationService)
    {
        _sambesiBackendClient = sambesiBackendClient;
        // Both titles are looked up once at construction; Title only chooses between them.
        AddTitle = coreLocalizer["Hinzufuegen"];
        EditTitle = coreLocalizer["Edit"];
    }

    public abstract string BackendUrl { get; }

    public EDetailViewMode ViewMode { get; set; }

    public string AddTitle { get; set; }
    public string EditTitle { get; set; }

    /// <summary>
    /// ViewMode raises no change notification, so code that changes the mode must raise
    /// PropertyChanged for Title itself, as InitializeAsync and OnAfterAddSave do.
    /// </summary>
    public string Title => ViewMode == EDetailViewMode.Edit ? EditTitle : AddTitle;

    public sealed override async Task InitializeAsync(NavigationParameters navigationParameters)
    {
        // Content is initialized before the mode is known. In the edit path the model is replaced
        // only afterwards, by LoadForEditAsync.
        await ContentViewModel.InitializeAsync();

        if (navigationParameters.ContainsKey("IdForEdit"))
        {
            ViewMode = EDetailViewMode.Edit;

            // The direct cast requires a boxed int; a value of any other type throws
            // InvalidCastException.
            var id = (int)navigationParameters["IdForEdit"];

            await LoadForEditAsync(id, navigationParameters);
        }
        else
        {
            ViewMode = EDetailViewMode.Add;

            ContentViewModel.Model = new TDto();

            await LoadForAddAsync(navigationParameters);

            await LoadForAddAsync();
        }

        // The mode hooks run only after the model is loaded or created, so overrides can read it.
        OnModeChanged(ViewMode);

        await OnModeChangedAsync(ViewMode);

        RaisePropertyChanged(nameof(Title));
    }

    // ReSharper disable once MemberCanBeProtected.Global
    public virtual Task LoadForAddAsync(NavigationParameters navigationParameters)
    {
        return Task.CompletedTask;
    }

    public virtual async Task LoadForEditAsync(int id, NavigationParameters navigationParameters)
    {
        // The id is appended as a path segment; for example, BackendUrl "Kunde" with id 7 requests
        // "Kunde/7". The fetched DTO goes through the Model setter, so it is validated and starts
        // with no pending changes.
        ContentViewModel.Model = await _sambesiBackendClient.GetSingleAsync<TDto>($"{BackendUrl}/{id}", CancellationToken);
    }

    // ReSharper disable once MemberCanBePrivate.Global
    // ReSharper disable once MemberCanBeProtected.Global
    public virtual Task LoadForAddAsync()
    {
        return Task.CompletedTask;
    }

    public sealed override async Task<TDto> SaveOnBackgroundThreadAsync(TDto dto)
    {
        if (ViewMode == EDetailViewMode.Add)
        {
            return await SaveAddOnBackgroundThreadAsync(dto);
        }

        await SaveEditOnBackgroundThreadAsync(dto);

        // The edit path yields default, so the returned DTO carries data only in Add mode.
        return default;
    }

    public override async Task OnAfterAddSave(TDto newDto)
    {
        // Assigning through the Model setter resets change tracking, so the saved state counts as
        // unchanged.
        ContentViewModel.Model = newDto;

        // From here on, SaveOnBackgroundThreadAsync takes the PUT branch for this view.
        ViewMode = EDetailViewMode.Edit;

        OnModeChanged(ViewMode);

        await OnModeChangedAsync(ViewMode);

        RaisePropertyChanged(nameof(Title));
    }

    public virtual void OnModeChanged(EDetailViewMode viewMode)
    {
    }

    public virtual Task OnModeChangedAsync(EDetailViewMode viewMode)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    ///     Die Methode wird ausgeführt um die Speicherung des neuen Element anzustossen
    /// </summary>
    public virtual async Task<TDto> SaveAddOnBackgroundThreadAsync(TDto dto)
    {
        // The DTO returned by the POST is handed back to the caller of
        // SaveOnBackgroundThreadAsync.
        return await _sambesiBackendClient.PostAsync(BackendUrl, dto, CancellationToken);
    }

    /// <summary>
    ///     Die Methode wird ausgeführt um die Änderung des Element anzustossen
    /// </summary>
    public virtual async Task SaveEditOnBackgroundThreadAsync(TDto dto)
    {
        // The PUT goes to BackendUrl itself, not BackendUrl/id, so the record is identified only
        // through the DTO body.
        await _sambesiBackendClient.PutAsync(BackendUrl, dto, CancellationToken);
    }
}
