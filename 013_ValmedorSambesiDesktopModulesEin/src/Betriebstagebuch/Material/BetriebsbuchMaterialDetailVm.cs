/*
 * Sets up the generic add/edit detail view model for material entries (BetriebsbuchMaterialDto).
 * The constructor passes the command creators, content view model, message box controller, core
 * localizer, navigator and backend client unchanged to the AddEditDetailViewModel base. It then
 * fills the two titles from the Einstellungen module localizer. Its only other change is the
 * overridden BackendUrl, which gives the base a fixed relative path.
 */
using JetBrains.Annotations;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Material;

/// <summary>
///     Headless-ViewModel für den BetriebsbuchMaterialDetailContent.
///     Anzeige von Details (Detailinhalt) zur gewählten Entität.
/// </summary>
[UsedImplicitly]
public class BetriebsbuchMaterialDetailVm : AddEditDetailViewModel<BetriebsbuchMaterialDto>
{
    /// <summary>
    ///     VM für den BetriebsbuchMaterialDetailContent.
    /// </summary>
    public BetriebsbuchMaterialDetailVm(CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
        BetriebsbuchMaterialDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        INavigator navigator,
        ISambesiBackendClient sambesiBackendClient,
        IValmedorStringLocalizer<LocEinstellungen> localizer)
        : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigator,
            sambesiBackendClient)
    {
        // The titles are set after the base constructor has run, so they replace any value the
        // base assigned; both keys are looked up in the module's LocEinstellungen localizer, not
        // the core localizer given to the base.
        AddTitle = localizer["TitelMaterialHinzufuegen"];
        // Edit-mode counterpart of AddTitle, read from the same module localizer.
        EditTitle = localizer["TitelMaterialBearbeiten"];
    }

    /// <summary>
    ///     Der Backend-Controller und die Methode (ArtNummer), um z. B. einen POST, PUT, DELETE-Befehl auszuführen.
    /// </summary>
    public override string BackendUrl => "einstellungen/betriebsbuchmaterial";
}
