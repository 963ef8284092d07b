/*
 * View model for the general contract-management settings detail, holding the currencies the view
 * can offer. InitializeAsync fetches them from the backend's currency-settings endpoint, passing
 * CancellationToken, and loads them into WaehrungList.
 */
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Einstellungen.Waehrung;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using System.Collections.ObjectModel;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein;

public class VertraegeAllgemeinDetailContentVm : DetailContentViewModel<EinstellungenVertragsmanagementDto>
{
	private readonly ISambesiBackendClient _sambesiBackendClient;

	/// <summary>
	/// Get-only and created once, so bindings keep the same collection instance, and
	/// InitializeAsync fills it in place instead of replacing it.
	/// </summary>
	public ObservableCollection<WaehrungDto> WaehrungList { get; } = [];

	public VertraegeAllgemeinDetailContentVm(ISambesiBackendClient sambesiBackendClient)
	{
		_sambesiBackendClient = sambesiBackendClient;
	}


	public async override Task InitializeAsync()
	{
		WaehrungList.Initialize(await _sambesiBackendClient.GetAsync<WaehrungDto>("einstellungen/waehrung", CancellationToken));
	}
}
