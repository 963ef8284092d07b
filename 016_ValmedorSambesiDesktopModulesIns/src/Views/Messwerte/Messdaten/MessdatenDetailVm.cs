/*
 * View model for adding and editing MessdatenDto records through the shared AddEditDetailViewModel
 * flow. It sets localized add and edit titles and points the base at the instandhaltung/messdaten
 * backend route. It overrides only the add path, so a new record's content model is filled by a
 * backend request.
 */
using System.Threading.Tasks;
using Flurl;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.Core.Extensions;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Messwerte.Messdaten;

public class MessdatenDetailVm : AddEditDetailViewModel<MessdatenDto>
{
    /// <summary>
    /// Kept as its own field because LoadForAddAsync needs the client; the same instance is also
    /// handed to the base constructor.
    /// </summary>
    private readonly ISambesiBackendClient _sambesiBackendClient;

    public MessdatenDetailVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        MessdatenDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        INavigationService navigationService,
        ISambesiBackendClient sambesiBackendClient,
        IValmedorStringLocalizer<LocInstandhaltung> stringLocalizer)
        : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigationService,
            sambesiBackendClient)
    {
        _sambesiBackendClient = sambesiBackendClient;
        AddTitle = stringLocalizer["HeaderNeuerMessdateneintrag"];
        EditTitle = stringLocalizer["HeaderMessdateneintragBearbeiten"];
    }

    public override string BackendUrl => "instandhaltung/messdaten";

    public override async Task LoadForAddAsync(Prism.Regions.NavigationParameters navigationParameters)
    {
        // Flurl appends the segment, giving instandhaltung/messdaten/default, then the extension
        // receives the navigation parameters and the MesswertId key for the query; the fetched DTO
        // replaces the content model, and the call honours the view model's CancellationToken.
        ContentViewModel.Model = await _sambesiBackendClient.GetSingleAsync<MessdatenDto>(BackendUrl
            .AppendPathSegment("default")
            .SetQueryParamFromNavigationParameter(navigationParameters, "MesswertId"), CancellationToken);
    }
}
