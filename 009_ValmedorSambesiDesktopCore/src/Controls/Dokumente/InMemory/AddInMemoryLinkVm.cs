/*
 * Prepares a new document link for editing, using the same content view model as editing an
 * existing link. Loading asks the document service for a fresh link DTO. It then assigns the
 * general document class with an empty general identifier. No navigation parameters are read.
 */
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using Valmedor.SambesiBackend.Dto.Dokumente;
using Valmedor.SambesiBackend.Dto.Dokumente.DokumentKlasse;
using Valmedor.SambesiBackend.Dto.Helper.Dokumente;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente.InMemory;

public class AddInMemoryLinkVm : EditDetailViewModel<DokumentLinkDto>
{
	private readonly IDokumenteService _dokumenteService;

	public AddInMemoryLinkVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator,
		EditLinkContentVm contentViewModel, IMessageBoxController messageBoxController, INavigator navigator, IDokumenteService dokumenteService)
		: base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, navigator)
	{
		_dokumenteService = dokumenteService;
	}

	protected override async Task LoadAsync(NavigationParameters navigationParameters)
	{
		ContentViewModel.Model = await _dokumenteService.CreateDokumentLinkAsync(CancellationToken);
		// This overwrites any identifiers the service set, so a new link always starts in the
		// Allgemein class.
		ContentViewModel.Model.DokumentKlasseIdentifiers = new DokumentKlasseIdentifierDto
		{
			IdentifierType = EDokumentKlasse.Allgemein,
			Allgemein = new AllgemeinIdentifierDto()
		};
	}
}
