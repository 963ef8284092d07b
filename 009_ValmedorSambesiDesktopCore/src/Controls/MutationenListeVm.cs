using System.Collections.ObjectModel;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Mutationen;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Core.Controls;

/// <summary>
/// The change history (Mutationen) of one record, shown as a tab of its detail view.
/// </summary>
public class MutationenListeVm : ContainerListViewModel<MutationDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private int? _selectedId;
    private EMutationAnzeigeTyp _mutationAnzeigeTyp;

    public MutationenListeVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IUiStateManager uiStateManager,
        ISambesiBackendClient sambesiBackendClient)
        : base(commandCreator, commandCreatorAsync, uiStateManager)
    {
        _sambesiBackendClient = sambesiBackendClient;
    }

    /// <summary>
    /// Shows the history of the given record and loads it.
    /// </summary>
    public void SetSelectedIdAndMutationsAnzeigeTyp(int id, EMutationAnzeigeTyp mutationAnzeigeTyp)
    {
        _selectedId = id;
        _mutationAnzeigeTyp = mutationAnzeigeTyp;
        UpdateGridCommand.Execute();
    }

    /// <summary>
    /// Nothing is loaded before a record is set (e.g. while a new record is added).
    /// </summary>
    protected override async Task<ObservableCollection<MutationDto>> LoadAsync()
    {
        if (_selectedId is null)
        {
            return new ObservableCollection<MutationDto>();
        }

        return await _sambesiBackendClient.GetAsync<MutationDto>($"mutationen/{(int)_mutationAnzeigeTyp}/{_selectedId}", CancellationToken);
    }
}
