/*
 * View model that loads and saves the single general event settings record. LoadAsync fetches the
 * record from the settings endpoint into the content view model's Model.
 * SaveOnBackgroundThreadAsync sends the edited DTO to the same endpoint with PUT. Both calls pass
 * the view model's CancellationToken.
 */
using System.Threading.Tasks;
using Prism.Ioc;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Ereignisse;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse.Allgemein;

[RegisterTransient]
public class EditEreignisseAllgemeinDetailVm : EditDetailViewModel<EinstellungenEreignisseDto>
{
    private readonly ISambesiBackendClient _backendClient;

    public EditEreignisseAllgemeinDetailVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator, EreignisseAllgemeinDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController, INavigator navigator, ISambesiBackendClient backendClient) : base(
        commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, navigator)
    {
        _backendClient = backendClient;
        // Assigning SaveCommand to SaveAndCloseCommand makes both actions run the same command.
        SaveAndCloseCommand = SaveCommand;
    }

    protected override async Task LoadAsync(NavigationParameters navigationParameters)
    {
        ContentViewModel.Model = await _backendClient.GetSingleAsync<EinstellungenEreignisseDto>("einstellungen/einstellungenEreignisse", CancellationToken);
    }

    public override async Task<EinstellungenEreignisseDto> SaveOnBackgroundThreadAsync(EinstellungenEreignisseDto dto)
    {
        await _backendClient.PutAsync("einstellungen/einstellungenEreignisse", dto, CancellationToken);
        // The PUT response is not read, so this method always yields null.
        return null;
    }
}
