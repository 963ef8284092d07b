/*
 * Loads the stock entries of one spare-part definition into a list view model. A caller passes a
 * definition id. A null id clears the rows and the selection. Any other id is stored, and then the
 * grid update command runs. LoadAsync builds the backend URL from the stored id and fetches the
 * entries.
 */
using System.Collections.ObjectModel;
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

public class ErsatzteilLagerListeVm : ListViewModel<ErsatzteilLagerListDto>
{
	private readonly ISambesiBackendClient _sambesiBackendClient;

	/// <summary>
	/// Konstruktor
	/// </summary>
	/// <param name="sambesiBackendClient">Kommunikation mit Server</param>
	public ErsatzteilLagerListeVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync, ISambesiBackendClient sambesiBackendClient, IUiStateManager uiStateManager) : base(commandCreator, commandCreatorAsync)
	{
		_sambesiBackendClient = sambesiBackendClient;
	}

	/// <summary>
	/// Zero until a non-null id arrives; a null id leaves the previous value in place.
	/// </summary>
	public int SelectedErsatzteilDefinitionId { get; private set; }

	/// <summary>
	/// Lade ErsatzteilLager anhand SelectedErsatzteile
	/// </summary>
	public void SetErsatzteilDefinitionId(int? ersatzteilDefinitionId)
	{
		if (ersatzteilDefinitionId is null)
		{
			Items.Clear();
			SelectedItem = null;
			return;
		}

		// The id is stored before the update command runs, because LoadAsync reads it to build the
		// URL.
		SelectedErsatzteilDefinitionId = ersatzteilDefinitionId.Value;
		UpdateGridCommand.Execute();
	}

	/// <summary>
	/// laden der Daten
	/// </summary>
	protected override async Task<ObservableCollection<ErsatzteilLagerListDto>> LoadAsync()
	{
		// Example: id 42 gives ersatzteile/ersatzteildefinition/42/lager.
		var url = $"ersatzteile/ersatzteildefinition/{SelectedErsatzteilDefinitionId}/lager";

		return await _sambesiBackendClient.GetAsync<ErsatzteilLagerListDto>(url, CancellationToken);
	}
}
