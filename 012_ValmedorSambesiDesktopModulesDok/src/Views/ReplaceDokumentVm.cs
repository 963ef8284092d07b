/*
 * Edit-detail view model that replaces a document's file. Loading only seeds the content model
 * with the document id and makes no backend call. Saving sends that model by PUT to the document's
 * replace endpoint. Both steps override the base edit-detail class, which receives the command
 * factories, the content view model, the message box controller and the navigation service.
 */
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Dokumente.Views;

/// <summary>
/// Replaces the file of an existing document; the list only opens it once the backend reported no
/// restriction.
/// </summary>
public class ReplaceDokumentVm : EditDetailViewModel<ReplaceDokumentDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;

    public ReplaceDokumentVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        ReplaceDokumentContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        INavigationService navigationService,
        ISambesiBackendClient sambesiBackendClient)
        : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, navigationService)
    {
        _sambesiBackendClient = sambesiBackendClient;
    }

    protected override Task LoadAsync(int id)
    {
        // Nothing is fetched; every field other than Id keeps its default until it is edited.
        ContentViewModel.Model = new ReplaceDokumentDto { Id = id };
        return Task.CompletedTask;
    }

    public override async Task<ReplaceDokumentDto> SaveOnBackgroundThreadAsync(ReplaceDokumentDto dto)
    {
        // The backend's response is what the base class gets back, and the view model's
        // cancellation token can abort the request.
        return await _sambesiBackendClient.PutAsync($"dokumente/dokument/{dto.Id}/replace", dto, CancellationToken);
    }
}
