/*
 * Detail view model that edits several records at once as one TDto. InitializeAsync posts the ids
 * from IdsForMultiEdit to BackendUrl, prepares the returned DTO with EnsureMultiEdit, makes it the
 * model and then sets Title from GetTitle. Saving sends the model back to the same BackendUrl with
 * a PUT.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

public abstract class MultiEditDetailViewModel<TDto> : DetailViewModel<TDto> where TDto : MultiEditBaseDto, new()
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    public abstract string BackendUrl { get; }

    protected abstract string GetTitle();

    private string _title = string.Empty;

    protected MultiEditDetailViewModel(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator,
        DetailContentViewModel<TDto> contentViewModel, IMessageBoxController messageBoxController,
        INavigationService navigationService, ISambesiBackendClient sambesiBackendClient) : base(commandCreatorAsync,
        commandCreator, contentViewModel, messageBoxController, navigationService)
    {
        _sambesiBackendClient = sambesiBackendClient;
    }

    public string Title
    {
        get => _title;
        set => SetProperty(ref _title, value);
    }

    public sealed override async Task InitializeAsync(NavigationParameters navigationParameters)
    {
        await ContentViewModel.InitializeAsync();

        // IdsForMultiEdit must be present and hold a List<int>, or the cast throws.
        var ids = (List<int>) navigationParameters["IdsForMultiEdit"];

        await LoadForMultiEditAsync(ids, navigationParameters);
        // The title is computed after the model is loaded, so GetTitle can read the loaded data.
        Title = GetTitle();
    }

    public sealed override async Task<TDto> SaveOnBackgroundThreadAsync(TDto dto)
    {
        await SaveMultiEditOnBackgroundThreadAsync(dto);

        // A null result makes DetailViewModel skip OnAfterAddSave and OnAfterSaveAndClose. A
        // successful save still closes the view or resets change tracking.
        return null!;
    }

    public virtual async Task LoadForMultiEditAsync(List<int> ids, NavigationParameters navigationParameters)
    {
        // The query request passes the view model's CancellationToken along with the ids.
        var dto = await _sambesiBackendClient.PostObjectQueryRequestAsync<MultiEditRequest, TDto>(
            BackendUrl, new MultiEditRequest(ids), CancellationToken);

        dto.EnsureMultiEdit();

        ContentViewModel.Model = dto;
    }

    public virtual async Task SaveMultiEditOnBackgroundThreadAsync(TDto dto)
    {
        await _sambesiBackendClient.PutAsync(BackendUrl, dto, CancellationToken);
    }
}
