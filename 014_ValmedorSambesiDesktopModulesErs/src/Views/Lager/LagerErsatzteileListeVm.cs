/*
 * Loads the spare-part list of one store from the backend into an incremental list. A caller sets
 * the store ID through SetSelectedId, which then runs the inherited grid update command.
 * LoadDataFromBackend builds the store's relative URI from SelectedId and assigns the backend
 * result to the inherited Items.
 */
using Valmedor.SambesiBackend.Dto.Ersatzteile.Lager;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.strings;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager;

/// <summary>
/// ViewModel Ersatzteil-Liste für ein spezifischen Lagert.
/// </summary>
public class LagerErsatzteileListeVm : ContainerIncrementalListViewModel<LagerErsatzteilListDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;

    /// <summary>
    /// Initializes a new instance of the <see cref="LagerErsatzteileListeVm"/> class.
    /// </summary>
    public LagerErsatzteileListeVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        INavigator navigator,
        IAnlageBaumInfoService anlageBaumInfoService,
        ISambesiBackendClient sambesiBackendClient,
        IUiStateManager uiStateManager)
        : base(
            commandCreator,
            commandCreatorAsync,
            coreLocalizer,
            navigator,
            anlageBaumInfoService,
            uiStateManager)
    {
        _sambesiBackendClient = sambesiBackendClient;
    }

    /// <summary>
    /// Die ID des aktuellen Lagers. Nicht die Artikel ID!
    /// </summary>
    public int SelectedId { get; private set; }

    /// <summary>
    /// Lagert eine ID.
    /// </summary>
    /// <param name="selectedId">Die ID.</param>
    public void SetSelectedId(int selectedId)
    {
        // The ID must be stored before the update runs, because LoadDataFromBackend reads
        // SelectedId to build its URI.
        SelectedId = selectedId;

        UpdateGridCommand.Execute();
    }

    /// <inheritdoc />
    protected override async Task LoadDataFromBackend(bool alwaysLoadAll = false)
    {
        // Until SetSelectedId is called, SelectedId keeps its default of 0. For example,
        // SelectedId 42 gives "ersatzteile/lager/42/ersatzteile".
        var relativeUriLagerDetail = $"ersatzteile/lager/{SelectedId}/ersatzteile";
        // LoadAllHelper receives alwaysLoadAll and may append a load-all parameter to the path.
        relativeUriLagerDetail =
            LoadAllHelper.AppendLoadAllParameter(relativeUriLagerDetail, alwaysLoadAll);

        // The request uses the inherited CancellationToken, and its result replaces Items as a
        // whole.
        Items = await _sambesiBackendClient.GetAsync<LagerErsatzteilListDto>(
            relativeUriLagerDetail,
            CancellationToken);
    }
}
