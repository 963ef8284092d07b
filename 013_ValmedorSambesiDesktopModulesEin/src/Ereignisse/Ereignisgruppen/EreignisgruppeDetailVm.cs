/*
 * Detail view model for adding or editing an event group, wired to the generic add/edit base with
 * the content view model above and the backend client. It sets localized titles for both modes and
 * names the backend route. When adding, it fetches a default group from the backend and places it
 * into the content view model as the model to edit.
 */
using Prism.Commands;

using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;

using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Ereignisse.Ereignisliste;
using System.Threading.Tasks;
using Valmedor.SambesiBackend.Dto.Allgemein;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Ereignisse.Ereignisgruppen;

public class EreignisgruppeDetailVm : AddEditDetailViewModel<EreignisgruppeDto>
{

    private readonly ISambesiBackendClient _sambesiBackendClient;

    public EreignisgruppeDetailVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator, EreignisgruppeDetailContentVm contentViewModel, IMessageBoxController messageBoxController, IValmedorStringLocalizer<LocCore> coreLocalizer, INavigator navigator, ISambesiBackendClient sambesiBackendClient, IValmedorStringLocalizer<LocEinstellungen> localizer) : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigator, sambesiBackendClient)
    {
        // Both titles are set once, at construction, from the module's localizer, so the base can
        // pick between edit and add mode.
        this.EditTitle = localizer["TitelEreignisgruppeBearbeiten"];
        this.AddTitle = localizer["TitelNeueEreignisgruppe"];

        this._sambesiBackendClient = sambesiBackendClient;
    }

    /// <summary>
    /// Overriding this property gives the route used for this entity; the "/default" request below
    /// is built from it as well.
    /// </summary>
    public override string BackendUrl => "einstellungen/einstellungenEreignisgruppe";

    public override async Task LoadForAddAsync()
    {
        var contentVm = this.ContentViewModel;

        // Produces the request "einstellungen/einstellungenEreignisgruppe/default" and passes the
        // base's cancellation token, so a cancelled view stops the request.
        var vm = await _sambesiBackendClient.GetSingleAsync<EreignisgruppeDto>(this.BackendUrl + "/default", this.CancellationToken);
        
        // A new group starts from the backend's default values, not from an empty DTO.
        contentVm.Model = vm;
    }
}
