/*
 * Edits an existing document link. On navigation it reads an id and a purpose from the parameters
 * and fetches that link from the document service into the content view model. Saving sends the
 * edited DTO back through the same service. When the view is left, it adds two flags to the
 * navigation parameters so the target knows it is returning from a nested detail and should reload
 * its sidebar.
 */
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente;

public class EditLinkVm : EditDetailViewModel<DokumentLinkDto>
{
	private readonly IDokumenteService _dokumenteService;

	public EditLinkVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator,
		EditLinkContentVm contentViewModel, IMessageBoxController messageBoxController, INavigator navigator, IDokumenteService dokumenteService)
		: base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, navigator)
	{
		_dokumenteService = dokumenteService;
	}

	protected override async Task LoadAsync(NavigationParameters navigationParameters)
	{
		// Both parameters are required, and a missing key or a value of the wrong type makes these
		// casts throw.
		var id = (int)navigationParameters["IdForEdit"];
		var verwendungszweck = (EDokumentVerwendungszweck)navigationParameters["Verwendungszweck"];
		ContentViewModel.Model = await _dokumenteService.GetDokumentLinkAsync(verwendungszweck, id, CancellationToken);
	}

	public override async Task<DokumentLinkDto> SaveOnBackgroundThreadAsync(DokumentLinkDto dto)
	{
		await _dokumenteService.UpdateDokumentLinkAsync(dto, CancellationToken);
		// The DTO is returned exactly as it was passed in, and nothing comes back from the service
		// to replace it.
		return dto;
	}

	public override void OnNavigatedFrom(NavigationContext navigationContext)
	{
		base.OnNavigatedFrom(navigationContext);
		// The flags are added after the base call, so the page navigated to receives both of them.
		navigationContext.Parameters.Add("FromNestedDetail", true);
		navigationContext.Parameters.Add("ReloadSidebar", true);
	}
}
