using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Verwaltung.Views.Kontakte;

/// <summary>
/// Adds and edits one contact; loading, validation and saving come from the base class.
/// </summary>
public class KontaktDetailVm : AddEditDetailViewModel<KontaktDto>
{
    public KontaktDetailVm(CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator, KontaktDetailContentVm contentViewModel, IMessageBoxController messageBoxController, IValmedorStringLocalizer<LocCore> coreLocalizer, INavigationService navigationService, ISambesiBackendClient sambesiBackendClient)
        : base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigationService, sambesiBackendClient)
    {
    }

    /// <summary>
    /// The same endpoint as the contact list, which deletes under it.
    /// </summary>
    public override string BackendUrl => "verwaltung/kontakt";
}
