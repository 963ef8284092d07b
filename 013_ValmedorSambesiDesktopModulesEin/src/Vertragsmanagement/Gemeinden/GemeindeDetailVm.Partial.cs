/*
 * Detail view model for adding or editing one GemeindeDto. Nearly all dependencies go straight to
 * the AddEditDetailViewModel base. The class itself adds only two localized titles and the backend
 * route for Gemeinde records.
 */
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden;

/// <summary>
/// Model for detail-overview Gemeinde.
/// </summary>
public class GemeindeDetailVm : AddEditDetailViewModel<GemeindeDto>
{
	private readonly IValmedorStringLocalizer<strings.LocEinstellungen> _localizer;

	/// <summary>
	/// The base receives navigationService before backendClient, which is the reverse of the order
	/// in this constructor's parameter list.
	/// </summary>
	public GemeindeDetailVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator,
		GemeindeDetailContentVm contentViewModel, IMessageBoxController messageBoxController,
		IValmedorStringLocalizer<Core.strings.LocCore> coreLocalizer, ISambesiBackendClient backendClient,
		INavigationService navigationService, IValmedorStringLocalizer<strings.LocEinstellungen> localizer) : base(
		commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer,
		navigationService, backendClient)
	{
		_localizer = localizer;
		// Both titles come from the Einstellungen resources, not from the core localizer handed to
		// the base.
		EditTitle = _localizer["TitelGemeindeBearbeiten"];
		AddTitle = _localizer["TitelNeueGemeinde"];
	}

    /// <summary>
    /// Relative backend route for Gemeinde records, supplied through the base's overridable
    /// property.
    /// </summary>
    public override string BackendUrl => "einstellungen/gemeinde";
}
