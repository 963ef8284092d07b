/*
 * Add and edit view model for AufgabeProzessDto records, built on AddEditDetailViewModel. The
 * constructor hands the injected services and the content view model on to the base class, then
 * sets the add and edit titles from localized strings. The backend route comes from overriding
 * BackendUrl.
 */
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiBackend.Dto.Einstellungen.Aufgabenprozesse;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Prozesse;

public class AufgabeProzessDetailVm : AddEditDetailViewModel<AufgabeProzessDto>
{
    /// <summary>
    /// Route segment given to the base class through this override; changing it changes the backend
    /// path used for this record type.
    /// </summary>
    public override string BackendUrl => "einstellungen/aufgabeprozess";

    public AufgabeProzessDetailVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        AufgabeProzessDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        INavigator navigator,
        ISambesiBackendClient sambesiBackendClient,
        IValmedorStringLocalizer<LocEinstellungen> stringLocalizer)
        : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigator,
            sambesiBackendClient)
    {
        // Both titles are read from the localizer once, here in the constructor.
        EditTitle = stringLocalizer["TitleProzessBearbeiten"];
        AddTitle = stringLocalizer["TitleNeuerProzess"];
    }

}
