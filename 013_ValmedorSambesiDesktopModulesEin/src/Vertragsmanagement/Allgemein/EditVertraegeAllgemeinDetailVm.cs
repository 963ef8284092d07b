/*
 * View model for editing the one general contract settings record. Loading reads the record from
 * the "einstellungen/vertrag" endpoint into the content view model, and saving sends it back with
 * a PUT to the same path. Both calls pass the base class's CancellationToken, so cancelling that
 * token also stops the backend request.
 */
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein;

public class EditVertraegeAllgemeinDetailVm : EditDetailViewModel<EinstellungenVertragsmanagementDto>
{
    private readonly ISambesiBackendClient _backendClient;

    public EditVertraegeAllgemeinDetailVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator, VertraegeAllgemeinDetailContentVm contentViewModel, IMessageBoxController messageBoxController, ISambesiBackendClient backendClient, INavigationService navigationService) : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, navigationService)
    {
        _backendClient = backendClient;
    }

    /// <summary>
    /// The navigation parameters are ignored because only one settings record exists, and it is
    /// fetched with GetSingleAsync and no id.
    /// </summary>
    protected override async Task LoadAsync(NavigationParameters navigationParameters)
    {
        ContentViewModel.Model = await _backendClient.GetSingleAsync<EinstellungenVertragsmanagementDto>("einstellungen/vertrag", CancellationToken);
    }

    /// <summary>
    /// The reply to the PUT is not read. The method returns null instead of an updated DTO after
    /// the write completes.
    /// </summary>
    public override async Task<EinstellungenVertragsmanagementDto?> SaveOnBackgroundThreadAsync(EinstellungenVertragsmanagementDto dto)
    {
        await _backendClient.PutAsync<EinstellungenVertragsmanagementDto>("einstellungen/vertrag", dto, CancellationToken);
        return null;
    }
}
