/*
 * Builds the list of plant nodes offered for assignment to a spare part. Navigation parameters
 * carry the part definition and a plant id. LoadAsync fetches nodes, restricted to that plant
 * while _isOnlyAktuelleAnlage is set, and drops the nodes the part already has.
 * AnlageKnotenAuswahlFilterChangedEvent switches the flag and reloads, and leaving the view tags
 * the navigation with FromNestedDetail.
 */
using System.Collections.ObjectModel;
using Flurl;
using Prism.Events;
using Prism.Regions;
using Syncfusion.UI.Xaml.Data;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Ersatzteile.Ersatzteile;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenliste;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;
using Valmedor.SambesiDesktop.Modules.Ersatzteile.Events;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste.AnlageKnotenAuswahl;

/// <summary>
/// Lists the plant nodes not yet assigned to the spare part, of the current plant only or of all plants as the
/// sidebar filter says, so the user can pick the nodes to assign.
/// </summary>
public class AnlageKnotenAuswahlNestedDetailVm : SelectionViewModel<AnlageKnotenListDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private ErsatzteilDefinitionDto? _ersatzteilDefinition;
    private int? _anlageId;
    /// <summary>
    /// Starts as true, so until the first filter event only the current plant's nodes are
    /// requested.
    /// </summary>
    private bool _isOnlyAktuelleAnlage = true;

    public AnlageKnotenAuswahlNestedDetailVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        INavigator navigator,
        IMessageBoxController messageBoxController,
        ISambesiBackendClient sambesiBackendClient,
        IEventAggregator eventAggregator) :
            base(commandCreator, commandCreatorAsync, navigator, messageBoxController)
    {
        _sambesiBackendClient = sambesiBackendClient;
        // Subscribed in the constructor, so every published filter change reaches this instance's
        // handler.
        eventAggregator.GetEvent<AnlageKnotenAuswahlFilterChangedEvent>().Subscribe(AnlageKnotenAuswahlFilterChanged);
    }

    private void AnlageKnotenAuswahlFilterChanged(AnlageKnotenAuswahlFilterChangedEventArgs args)
    {
        // The flag is stored before the reload, so the next request already uses it.
        _isOnlyAktuelleAnlage = args.IsOnlyAktuelleAnlage;
        UpdateGridCommand.Execute();
    }

    protected override async Task<ObservableCollection<AnlageKnotenListDto>> LoadAsync(NavigationParameters? navigationParameters)
    {
        // Without parameters there is neither a part nor a plant, so an empty list is returned
        // with no backend call.
        if (navigationParameters is null)
        {
            return new ObservableCollection<AnlageKnotenListDto>();
        }

        _ersatzteilDefinition = navigationParameters.GetValue<ErsatzteilDefinitionDto>(nameof(ErsatzteilDefinitionDto));
        // The plant id may be absent. A null id then drops the query parameter below in the same
        // way as the flag being off.
        _anlageId = navigationParameters.GetValue<int?>("AnlageId");

        // NullValueHandling.Remove omits anlageId when its value is null. With the flag off, the
        // request is plain verwaltung/anlageknoten for all plants; with the flag on and plant 5 it
        // becomes verwaltung/anlageknoten?anlageId=5.
        var url = "verwaltung/anlageknoten"
            .SetQueryParam("anlageId", _isOnlyAktuelleAnlage ? _anlageId : null, NullValueHandling.Remove);
        var anlageKnoten = await _sambesiBackendClient.GetAsync<AnlageKnotenListDto>(url, CancellationToken);

        // Nodes already assigned to the part are left out, so none can be assigned twice.
        var zugewieseneAnlageKnotenIds = _ersatzteilDefinition?.ZugewieseneAnlageKnoten.Select(x => x.Id).ToList() ?? [];
        // If the part definition is null, the id list is empty and every fetched node is kept. For
        // example, assigned ids 3 and 8 remove nodes 3 and 8 from the result.
        return anlageKnoten.Where(x => !zugewieseneAnlageKnotenIds.Contains(x.Id)).ToObservableCollection();
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);
        // Adds FromNestedDetail = true to this navigation's parameters after the base handling, so
        // the target view can tell the navigation comes from this picker.
        navigationContext.Parameters.Add("FromNestedDetail", true);
    }
}
