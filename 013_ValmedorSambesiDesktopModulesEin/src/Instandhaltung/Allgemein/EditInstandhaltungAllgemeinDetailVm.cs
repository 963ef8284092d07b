/*
 * Edits the Instandhaltung settings as one object. LoadAsync fetches it from the backend into the
 * content view model's Model, and SaveOnBackgroundThreadAsync writes the edited DTO back with a
 * PUT to the same path.
 */
using System.Threading.Tasks;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Instandhaltung;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Allgemein;

public class EditInstandhaltungAllgemeinDetailVm : EditDetailViewModel<EinstellungenInstandhaltungDto>
{
    private readonly ISambesiBackendClient _backendClient;

    public EditInstandhaltungAllgemeinDetailVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        InstandhaltungAllgemeinDetailContentVm contentViewModel, IMessageBoxController messageBoxController,
        INavigator navigator, ISambesiBackendClient backendClient) :
        base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, navigator)
    {
        _backendClient = backendClient;
        // The base constructor has already run here, so SaveCommand holds its value from that
        // point, and saving and closing share one command.
        SaveAndCloseCommand = SaveCommand;
    }

    protected override async Task LoadAsync(NavigationParameters navigationParameters)
    {
        ContentViewModel.Model = await _backendClient.GetSingleAsync<EinstellungenInstandhaltungDto>(
            "einstellungen/instandhaltung", CancellationToken);
    }

    public override async Task<EinstellungenInstandhaltungDto?> SaveOnBackgroundThreadAsync(
        EinstellungenInstandhaltungDto dto)
    {
        // The PUT's result is not used. A failing request surfaces as an exception from this
        // await.
        await _backendClient.PutAsync<EinstellungenInstandhaltungDto>("einstellungen/instandhaltung",
            dto, CancellationToken);

        // The method always yields null once the PUT has completed, rather than a DTO read back
        // from the backend.
        return null;
    }
}
