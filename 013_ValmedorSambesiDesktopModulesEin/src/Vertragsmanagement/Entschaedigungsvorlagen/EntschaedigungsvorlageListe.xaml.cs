/*
 * View and view model of the compensation template list. The view gets
 * EntschaedigungsvorlageListeVm by injection and hands it to its base. The view model fills the
 * list with a GET on einstellungen/entschaedigungsvorlage. Add and edit open
 * EntschaedigungsvorlageDetail in EinstellungenRegion, and delete sends a DELETE on the same path
 * plus the row's Id.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen;

public sealed partial class EntschaedigungsvorlageListe : EntschaedigungsvorlageListeBase
{
    public EntschaedigungsvorlageListe(IRegionManager regionManager, EntschaedigungsvorlageListeVm viewModel)
        : base(regionManager, viewModel) => InitializeComponent();
}

/// <summary>
/// Backs the compensation template list: the base class drives loading, add, edit and delete; add
/// and edit open the template detail in the settings region.
/// </summary>
public class EntschaedigungsvorlageListeVm : AddEditDeleteListViewModelWithReload<EntschaedigungsvorlageListDto>
{
    /// <summary>
    /// Shared by the list GET and the per-row DELETE.
    /// </summary>
    private const string BackendUrl = "einstellungen/entschaedigungsvorlage";
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IDetailAnsichtService _detailAnsichtService;

    public EntschaedigungsvorlageListeVm(ISambesiBackendClient sambesiBackendClient,
        Valmedor.Common.Prism.Core.Commands.CommandCreator commandCreator,
        Valmedor.Common.Prism.Core.Commands.CommandCreatorAsync commandCreatorAsync,
        IMessageBoxController messageBoxController,
        IDetailAnsichtService detailAnsichtService,
        IValmedorStringLocalizer<LocCore> locCore)
        : base(commandCreator, commandCreatorAsync, messageBoxController, locCore)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _detailAnsichtService = detailAnsichtService;
    }

    /// <summary>
    /// Returns the backend list as it comes, cancelled through the base class's CancellationToken.
    /// </summary>
    protected override async Task<ObservableCollection<EntschaedigungsvorlageListDto>> LoadAsync() =>
        await _sambesiBackendClient.GetAsync<EntschaedigungsvorlageListDto>(BackendUrl, CancellationToken);

    /// <summary>
    /// Passes no id, so the detail opens for a new template.
    /// </summary>
    protected override void Add() =>
        _detailAnsichtService.OpenAddDetail<EntschaedigungsvorlageDetail>("EinstellungenRegion");

    /// <summary>
    /// Passes dto.Id, so the detail opens on that template.
    /// </summary>
    protected override void Edit(EntschaedigungsvorlageListDto dto) =>
        _detailAnsichtService.OpenEditDetail<EntschaedigungsvorlageDetail>("EinstellungenRegion", dto.Id);

    /// <summary>
    /// For example, Id 7 sends DELETE einstellungen/entschaedigungsvorlage/7. Nothing is caught
    /// here, so a failure propagates to the base class caller.
    /// </summary>
    protected override async Task DeleteAsync(EntschaedigungsvorlageListDto dto) =>
        await _sambesiBackendClient.DeleteAsync($"{BackendUrl}/{dto.Id}", CancellationToken);
}
