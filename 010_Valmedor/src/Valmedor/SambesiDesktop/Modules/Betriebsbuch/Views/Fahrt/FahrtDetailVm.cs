/*
 * View model for adding or editing one trip of a logbook entry. Every backend path runs under the
 * parent entry, so both load paths first read the entry id from the navigation parameter
 * "BetriebsbuchEintragId". BackendUrl is then built from that id. Adding only records the id,
 * while editing records it and then leaves the loading to the add/edit base.
 */
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Fahrt;

/// <summary>
///     Stellt das ViewModel zur Verfügung um eine Fahrt eines Betriebsbucheintrags zu bearbeiten.
/// </summary>
public class FahrtDetailVm : AddEditDetailViewModel<BetriebsbuchFahrtDto>
{
    /// <summary>
    /// Id of the parent entry. BackendUrl is built from it, for example id 42 gives
    /// "betriebsbuch/betriebsbucheintrag/42/fahrt".
    /// </summary>
    private int _betriebsbuchEintragId;
    private string _subTitle;

    public FahrtDetailVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        FahrtDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        INavigator navigator,
        ISambesiBackendClient sambesiBackendClient) :
        base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigator,
            sambesiBackendClient)
    {
    }

    /// <summary>
    ///     Das Symbol des Fahrtenlogs.
    /// </summary>
    public string IconGlyph => "\uF883";

    public int BetriebsbuchEintragId
    {
        get => _betriebsbuchEintragId;
        set => SetProperty(ref _betriebsbuchEintragId, value);
    }

    public string SubTitle
    {
        get => _subTitle;
        set => SetProperty(ref _subTitle, value);
    }

    /// <inheritdoc />
    public override string BackendUrl => $"betriebsbuch/betriebsbucheintrag/{BetriebsbuchEintragId}/fahrt";

    /// <inheritdoc />
    public override Task LoadForAddAsync(NavigationParameters navigationParameters)
    {
        // If the parameter is missing, GetValue yields 0, and the URL then points at entry 0.
        BetriebsbuchEintragId = navigationParameters.GetValue<int>(nameof(BetriebsbuchEintragId));
        return Task.CompletedTask;
    }

    /// <inheritdoc />
    public override Task LoadForEditAsync(int id, NavigationParameters navigationParameters)
    {
        // The id is set before the base call, so BackendUrl already names this entry when the base
        // load runs.
        BetriebsbuchEintragId = navigationParameters.GetValue<int>(nameof(BetriebsbuchEintragId));
        return base.LoadForEditAsync(id, navigationParameters);
    }
}
