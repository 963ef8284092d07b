/*
 * Lists GemeindeDto records from the backend, opens GemeindeDetail in "EinstellungenRegion" to add
 * or edit, deletes by id, and offers a command that marks the selected entry as standard. The base
 * class calls LoadAsync, Add, Edit and DeleteAsync and supplies SelectedItem, CancellationToken
 * and UpdateGridCommand. The standard command sends a PUT and then reloads the grid through
 * UpdateGridCommand.
 */
using Prism.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden;
public class GemeindeListeVm : AddEditDeleteListViewModelWithReload<GemeindeDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IDetailAnsichtService _detailAnsichtService;

    public DelegateCommand GemeindeStandardCommand { get; }

    public GemeindeListeVm(Valmedor.Common.Prism.Core.Commands.CommandCreator commandCreator, Valmedor.Common.Prism.Core.Commands.CommandCreatorAsync commandCreatorAsync,
        Valmedor.SambesiDesktop.Services.Interfaces.IMessageBoxController messageBoxController,
        Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung.IValmedorStringLocalizer<Valmedor.SambesiDesktop.Core.strings.LocCore> coreLocalizer,
        ISambesiBackendClient sambesiBackendClient, IDetailAnsichtService detailAnsichtService)
        : base(commandCreator, commandCreatorAsync, messageBoxController, coreLocalizer)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _detailAnsichtService = detailAnsichtService;

        // ObservesProperty re-runs CanGemeindeStandardSetzen whenever SelectedItem changes, so the
        // command is enabled only while a row is selected. AsyncTaskStarted and AsyncTaskEnded
        // bracket each run.
        GemeindeStandardCommand = commandCreatorAsync.CreateAsyncDialogCommand(GemeindeStandardSetzen, CanGemeindeStandardSetzen, AsyncTaskStarted, AsyncTaskEnded)
            .ObservesProperty(() => SelectedItem);
    }

    protected override async Task<ObservableCollection<GemeindeDto>> LoadAsync()
    {
        var url = "einstellungen/gemeinde";
        return await _sambesiBackendClient.GetAsync<GemeindeDto>(url, CancellationToken);
    }

    protected override void Add()
    {
        _detailAnsichtService.OpenAddDetail<GemeindeDetail>("EinstellungenRegion");
    }

    protected override void Edit(GemeindeDto dto)
    {
        // Only the Id is passed on, not the DTO from the grid.
        _detailAnsichtService.OpenEditDetail<GemeindeDetail>("EinstellungenRegion", dto.Id);
    }

    protected override async Task DeleteAsync(GemeindeDto dto)
    {
        var url = $"einstellungen/gemeinde/{dto.Id}";
        await _sambesiBackendClient.DeleteAsync(url, CancellationToken);
    }

    private bool CanGemeindeStandardSetzen() => SelectedItem is not null;

    private async Task GemeindeStandardSetzen()
    {
        // The null-forgiving operator relies on the CanExecute check. For example, id 7 gives
        // einstellungen/gemeinde/standard/7, and the whole selected DTO goes in the body.
        var url = $"einstellungen/gemeinde/standard/{SelectedItem!.Id}";
        await _sambesiBackendClient.PutAsync(url, SelectedItem, CancellationToken);
        // Reloads the list so the grid shows the backend state after the change.
        UpdateGridCommand.Execute();
    }
}
