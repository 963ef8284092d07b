/*
 * Edits one FinanzentschaedigungAbwicklungDto, which is loaded and saved through the backend
 * client under a single relative URL. Loading stores the status saved in the backend on the
 * content view model, then sets the edited copy to InBearbeitung. Saving sends the whole DTO with
 * PUT. Change detection depends on that load step: a record loaded as Abgeschlossen counts as
 * changed, because loading has already switched its status.
 */
using System.Threading.Tasks;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Abwicklungen;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

public class EditFinanzentschaedigungAbwicklungVm : EditDetailViewModel<FinanzentschaedigungAbwicklungDto>
{
    private const string BackendUrl = "vertragsmanagement/abwicklung/finanzentschaedigung";
    private readonly ISambesiBackendClient _backendClient;
    private readonly FinanzentschaedigungAbwicklungDetailContentVm _contentViewModel;

    public EditFinanzentschaedigungAbwicklungVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        FinanzentschaedigungAbwicklungDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController, 
        INavigationService navigationService, 
        ISambesiBackendClient backendClient)
        : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, navigationService)
    {
        _backendClient = backendClient;
        _contentViewModel = contentViewModel;
    }

    protected override async Task LoadAsync(int id)
    {
        // The id is appended to the base URL, e.g. id 42 gives
        // vertragsmanagement/abwicklung/finanzentschaedigung/42, and the request uses the base
        // class's cancellation token.
        var dto = await _backendClient.GetSingleAsync<FinanzentschaedigungAbwicklungDto>($"{BackendUrl}/{id}", CancellationToken);
        // This must run before the next line overwrites the status, because HasChanges compares
        // against this stored value.
        _contentViewModel.OriginalAbwicklungStatusTypId = dto.AbwicklungStatusTypId;
        dto.AbwicklungStatusTypId = EAbwicklungStatusTyp.InBearbeitung;
        _contentViewModel.Model = dto;
    }

    public override async Task<FinanzentschaedigungAbwicklungDto> SaveOnBackgroundThreadAsync(FinanzentschaedigungAbwicklungDto dto)
    {
        await _backendClient.PutAsync(BackendUrl, dto, CancellationToken);
        // The PUT response is not read, and null is returned in place of a saved DTO.
        return null;
    }

    protected override bool HasChanges()
    {
        // Wenn Folgestatus 'In Bearbeitung' ist, dann hat es Änderungen gegeben, sonst hätte der Folgestatus nicht wechseln können
        return base.HasChanges() || _contentViewModel.OriginalAbwicklungStatusTypId == EAbwicklungStatusTyp.Abgeschlossen;
    }
}
