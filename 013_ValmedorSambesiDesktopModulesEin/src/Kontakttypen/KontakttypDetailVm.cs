/*
 * View model for adding or editing one contact type (KontaktArtDto), built on the generic
 * AddEditDetailViewModel. Apart from its own dependencies, it only sets the two localized page
 * titles and the backend route. The base class takes the shared services and the content view
 * model.
 */
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Dto.Einstellungen.KontaktTypen;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen;

public class KontakttypDetailVm : AddEditDetailViewModel<KontaktArtDto>
{
	/// <summary>
	/// Uses the module's own string resources, not the core localizer that is passed on to the base
	/// class.
	/// </summary>
	private readonly IValmedorStringLocalizer<LocEinstellungen> _localizer;

	public KontakttypDetailVm( CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator, DetailContentViewModel<KontaktArtDto> contentViewModel, IMessageBoxController messageBoxController, IValmedorStringLocalizer<LocCore> coreLocalizer, INavigationService navigationService, ISambesiBackendClient sambesiBackendClient, IValmedorStringLocalizer<LocEinstellungen> localizer ) : base( commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigationService, sambesiBackendClient )
	{
		this._localizer = localizer;

		// Both titles are looked up once, here in the constructor, so later changes to the strings
		// are not picked up.
		this.AddTitle = this._localizer[ "TitelNeuerKontakttyp" ];
		this.EditTitle = this._localizer[ "TitelKontakttypBearbeiten" ];
	}

	/// <summary>
	/// Overrides the base member, so base-class code that reads BackendUrl gets this relative
	/// route.
	/// </summary>
	public override string BackendUrl => "einstellungen/kontaktart";
}
