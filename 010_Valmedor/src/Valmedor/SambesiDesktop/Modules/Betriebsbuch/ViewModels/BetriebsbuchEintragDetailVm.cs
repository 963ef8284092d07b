/*
 * View model for adding or editing a logbook entry. It uses the generic add/edit base against
 * "betriebsbuch/betriebsbucheintrag". In both modes it passes the plant's logbook configuration,
 * taken from the navigation parameters, to the content view model, which decides from it which
 * fields are shown and how they are labelled. The current mode decides whether the Mutationen tab
 * is offered.
 */
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.ViewModels;

/// <summary>
///     Stellt das ViewModel zur Verfügung um einen Betriebsbucheintrag zu erfassen oder zu bearbeiten.
/// </summary>
public class BetriebsbuchEintragDetailVm : AddEditDetailViewModel<BetriebsbuchEintragDto>
{
    private object _selectedNavigationViewItem;
    private bool _isMutationenTabVisible;

    /// <summary>
    /// Passes everything to the base; the content view model must be a
    /// BetriebsbuchEintragDetailContentVm, because DetailContentVm casts to that type.
    /// </summary>
    public BetriebsbuchEintragDetailVm(
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        BetriebsbuchEintragDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        IValmedorStringLocalizer<LocCore> coreLocalizer,
        INavigator navigator,
        ISambesiBackendClient sambesiBackendClient) :
        base(commandCreatorAsync, commandCreator, contentViewModel, messageBoxController, coreLocalizer, navigator,
            sambesiBackendClient)
    {
    }

    /// <inheritdoc />
    public override string BackendUrl => "betriebsbuch/betriebsbucheintrag";

    public object SelectedNavigationViewItem
    {
        get => _selectedNavigationViewItem;
        set => SetProperty(ref _selectedNavigationViewItem, value);
    }

    /// <summary>
    ///     Mutationen gibt es erst für einen gespeicherten Eintrag.
    /// </summary>
    public bool IsMutationenTabVisible
    {
        get => _isMutationenTabVisible;
        private set => SetProperty(ref _isMutationenTabVisible, value);
    }

    /// <summary>
    /// This cast holds because the constructor hands a BetriebsbuchEintragDetailContentVm to the
    /// base as its content view model.
    /// </summary>
    private BetriebsbuchEintragDetailContentVm DetailContentVm => (BetriebsbuchEintragDetailContentVm)ContentViewModel;

    /// <inheritdoc />
    public override Task LoadForAddAsync(NavigationParameters navigationParameters)
    {
        // A missing "AnlageId" gives null, and the entry then gets plant id 0.
        ContentViewModel.Model.AnlageId = navigationParameters.GetValue<int?>("AnlageId") ?? 0;
        // The configuration is expected under the key "KonfigurationBetriebsbuchForAnzeigeDto".
        // Without it the visible-attribute map is empty, so every header text comes back empty.
        DetailContentVm.UpdateKonfiguration(navigationParameters.GetValue<KonfigurationBetriebsbuchForAnzeigeDto>(nameof(KonfigurationBetriebsbuchForAnzeigeDto)));
        return Task.CompletedTask;
    }

    /// <inheritdoc />
    public override async Task LoadForEditAsync(int id, NavigationParameters navigationParameters)
    {
        // The base load runs first and the configuration is applied afterwards; no AnlageId is set
        // on this path.
        await base.LoadForEditAsync(id, navigationParameters);
        DetailContentVm.UpdateKonfiguration(navigationParameters.GetValue<KonfigurationBetriebsbuchForAnzeigeDto>(nameof(KonfigurationBetriebsbuchForAnzeigeDto)));
    }

    /// <inheritdoc />
    public override void OnModeChanged(EDetailViewMode viewMode)
    {
        // Only Edit mode shows the tab; every other mode hides it.
        IsMutationenTabVisible = viewMode == EDetailViewMode.Edit;
    }
}
