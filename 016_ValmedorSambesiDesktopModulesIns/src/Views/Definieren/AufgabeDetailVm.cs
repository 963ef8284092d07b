/*
 * View model of the task-definition editor. Loading, saving and editing come from the add/edit
 * base, which receives the content view model and the backend client. This class supplies the
 * endpoint path, exposes the API licence flag, and for a new task fetches a prefilled model from
 * the default endpoint.
 */
using Flurl;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Definieren;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

/// <summary>
/// Adds or edits one task definition; a new task is created under a plant node or for a risk.
/// </summary>
public class AufgabeDetailVm : AddEditDetailViewModel<AufgabeDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IBenutzerInfoService _benutzerInfoService;

    public AufgabeDetailVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator,
                           AufgabeDetailContentVm contentViewModel, IMessageBoxController messageBoxController,
                           IValmedorStringLocalizer<LocCore> coreLocalizer, INavigationService navigationService,
                           ISambesiBackendClient sambesiBackendClient, IBenutzerInfoService benutzerInfoService)
        : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigationService,
               sambesiBackendClient)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _benutzerInfoService = benutzerInfoService;
    }

    /// <summary>
    /// Relative backend path used for this entity; LoadForAddAsync appends /default to it.
    /// </summary>
    public override string BackendUrl => "instandhaltung/aufgabedefinition";

    /// <summary>
    /// Read from the user's configuration on every access, so it is never cached here.
    /// </summary>
    public bool IsSambesiApiLizenziert => _benutzerInfoService.Konfiguration.IsSambesiApiLizenziert;

    public override async Task LoadForAddAsync(NavigationParameters navigationParameters)
    {
        // The backend fills the defaults of a new task for the given plant node or risk.
        Url url = $"{BackendUrl}/default";
        // Each parameter is added only when present; with both, the query carries both, e.g.
        // default?AnlageKnotenId=5&RisikoId=9, and with neither the plain default URL is
        // requested.
        if (navigationParameters.ContainsKey("AnlageKnotenId"))
        {
            url = url.SetQueryParam("AnlageKnotenId", navigationParameters["AnlageKnotenId"]);
        }

        if (navigationParameters.ContainsKey("RisikoId"))
        {
            url = url.SetQueryParam("RisikoId", navigationParameters["RisikoId"]);
        }

        // The fetched model replaces the content model; the base's CancellationToken allows the
        // request to be cancelled.
        ContentViewModel.Model = await _sambesiBackendClient.GetSingleAsync<AufgabeDto>(url, CancellationToken);
    }
}
