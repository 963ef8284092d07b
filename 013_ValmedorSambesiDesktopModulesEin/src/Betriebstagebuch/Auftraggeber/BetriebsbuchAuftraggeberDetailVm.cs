/*
 * Provides the add and edit detail view model for client (Auftraggeber) records by specializing
 * AddEditDetailViewModel for BetriebsbuchAuftraggeberDto. The constructor forwards the shared
 * dependencies to the base and sets localized titles for both modes. BackendUrl supplies the
 * relative backend path for this record type.
 */
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Auftraggeber;

public class BetriebsbuchAuftraggeberDetailVm : AddEditDetailViewModel<BetriebsbuchAuftraggeberDto>
{
    /// <summary>
    /// Every dependency except the module localizer goes to the base in the order the base expects;
    /// the localizer is used only for the two titles.
    /// </summary>
    public BetriebsbuchAuftraggeberDetailVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        BetriebsbuchAuftraggeberDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<Core.strings.LocCore> coreLocalizer,
        INavigator navigator,
        ISambesiBackendClient sambesiBackendClient,
        IValmedorStringLocalizer<LocEinstellungen> localizer) : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigator, sambesiBackendClient)
    {
        // Both titles come from resource keys in LocEinstellungen and are set once, during
        // construction.
        AddTitle = localizer["TitelAuftraggeberHinzufuegen"];
        EditTitle = localizer["TitelAuftraggeberBearbeiten"];
    }

    /// <summary>
    /// Fixed relative path with no leading slash, returned on every access.
    /// </summary>
    public override string BackendUrl => "einstellungen/betriebsbuchauftraggeber";
}
