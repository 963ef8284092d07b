/*
 * Runs the dialog that sets one status on one or more installation nodes at once and sends it to
 * the backend. On navigation it copies the node ID list and the chosen status from the navigation
 * parameters into the DTO of the shared content view model, then refreshes the title. The title
 * and the single-node ID are both derived from how many IDs that DTO holds. Saving posts the DTO
 * through SaveOnBackgroundThreadAsync.
 */
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.PistenRettungsdienst;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Domain.Enums.PistenRettungsdienst;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status;

public class PistenAnlagenStatusDetailVm
    : AddDetailViewModel<PistenStatusDto>
{
    /// <summary>
    /// Relative backend route that the status DTO is posted to.
    /// </summary>
    public const string BackendUrl = "pistenrettungsdienst/pistenstatus";

    private readonly IValmedorStringLocalizer<LocPistenRettungsdienst> _stringLocalizer;
    private readonly ISambesiBackendClient _sambesiBackendClient;

    public PistenAnlagenStatusDetailVm(
        CommandCreator commandCreator,
        IValmedorStringLocalizer<LocPistenRettungsdienst> stringLocalizer,
        ISambesiBackendClient sambesiBackendClient,
        CommandCreatorAsync commandCreatorAsync,
        PistenAnlagenStatusDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        INavigator navigator)
        : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigator)
    {
        _stringLocalizer = stringLocalizer;
        _sambesiBackendClient = sambesiBackendClient;
        // Binds Save to save-and-close, so saving also closes the dialog.
        SaveCommand = SaveAndCloseCommand;
    }

    /// <summary>
    /// Yields an ID only for exactly one selected node: IDs [7] give 7, while [7, 9] or an empty
    /// list give null.
    /// </summary>
    public int? AnlageKnotenId =>
        ContentViewModel.Model.AnlageKnotenIds.Count == 1
            ? ContentViewModel.Model.AnlageKnotenIds.Single()
            : null;

    public string Titel
    {
        get
        {
            var statusName = _stringLocalizer["TextStatusBearbeiten"];

            // One node shows the plain text; three nodes give "3 " followed by the text.
            if (ContentViewModel.Model.AnlageKnotenIds.Count == 1)
                return statusName;

            return $"{ContentViewModel.Model.AnlageKnotenIds.Count} {statusName}";
        }
    }

    /// <summary>
    /// Always reports changes, whatever the user has edited.
    /// </summary>
    protected override bool HasChanges()
    {
        return true;
    }

    public override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);

        var anlageKnotenIds = navigationContext.Parameters.GetValue<List<int>>("IdsForMultiEdit");
        var status = navigationContext.Parameters.GetValue<EPistenStatus>("Status");

        ContentViewModel.Model.Status = status;
        ContentViewModel.Model.AnlageKnotenIds = anlageKnotenIds!;

        // Titel depends on the ID count that was just replaced, so bound views must be told to
        // read it again.
        RaisePropertyChanged(nameof(Titel));
    }

    public override async Task<PistenStatusDto> SaveOnBackgroundThreadAsync(PistenStatusDto dto)
    {
        // Returns the DTO sent back by the backend and passes the view model's cancellation token,
        // so the request can be cancelled.
        var newDto = await _sambesiBackendClient.PostAsync<PistenStatusDto>(BackendUrl, dto, CancellationToken);
        return newDto;
    }
}
