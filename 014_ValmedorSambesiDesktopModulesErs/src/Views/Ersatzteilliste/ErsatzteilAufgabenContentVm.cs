/*
 * Loads the task list of one spare-part definition for the tasks tab. Setting
 * SelectedErsatzteilDefinitionId triggers a reload. While the id is 0 the list stays empty without
 * a backend call; otherwise a GET goes to ersatzteile/ersatzteildefinition/{id}/aufgaben, with
 * alwaysLoadAll passed through LoadAllHelper.
 */
using System.Collections.ObjectModel;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

/// <summary>
/// Tasks tab of the spare-part detail: the task definitions that use the part.
/// </summary>
public class ErsatzteilAufgabenContentVm : IncrementalListViewModel<ErsatzteilAufgabeListDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private int _selectedErsatzteilDefinitionId;

    public ErsatzteilAufgabenContentVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        ISambesiBackendClient sambesiBackendClient)
        : base(commandCreator, commandCreatorAsync, coreLocalizer)
    {
        _sambesiBackendClient = sambesiBackendClient;
    }

    public int SelectedErsatzteilDefinitionId
    {
        get => _selectedErsatzteilDefinitionId;
        set
        {
            SetProperty(ref _selectedErsatzteilDefinitionId, value);
            // The reload runs on every set, even when the value is unchanged, because the result
            // of SetProperty is ignored.
            UpdateGridCommand.Execute();
        }
    }

    protected override async Task<ObservableCollection<ErsatzteilAufgabeListDto>> LoadDataFromBackendAsync(bool alwaysLoadAll)
    {
        // An id of 0 stands for no part selected and yields an empty list.
        if (SelectedErsatzteilDefinitionId == 0)
            return new ObservableCollection<ErsatzteilAufgabeListDto>();

        // For example, id 12 gives ersatzteile/ersatzteildefinition/12/aufgaben before
        // LoadAllHelper applies alwaysLoadAll.
        var url = LoadAllHelper.AppendLoadAllParameter($"ersatzteile/ersatzteildefinition/{SelectedErsatzteilDefinitionId}/aufgaben", alwaysLoadAll);

        return await _sambesiBackendClient.GetAsync<ErsatzteilAufgabeListDto>(url, CancellationToken);
    }
}
