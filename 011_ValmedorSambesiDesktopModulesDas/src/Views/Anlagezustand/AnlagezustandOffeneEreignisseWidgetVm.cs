/*
 * Fetches, for the selected plant, the counts of open events that are in progress and that are
 * new, and exposes each count as a model paired with the sum of both. A command publishes the
 * selected plant id on the event aggregator and then navigates to the event list.
 */
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Dashboard.Anlagezustand;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Dashboard.Controls;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand;

internal class AnlagezustandOffeneEreignisseWidgetVm : WidgetItemVm
{
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly IEventAggregator _eventAggregator;
    /// <summary>
    /// Both stay null until the first reload completes, so bound views see null before then.
    /// </summary>
    private OffeneEreignisseModel? _inBearbeitungData;
    private OffeneEreignisseModel? _neuData;

    public AnlagezustandOffeneEreignisseWidgetVm(
        ISambesiBackendClient sambesiBackendClient,
        IAnlageBaumInfoService anlageBaumInfoService,
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        INavigator navigator, IEventAggregator eventAggregator)
        : base(sambesiBackendClient, navigator, commandCreatorAsync)
    {
        _anlageBaumInfoService = anlageBaumInfoService;
        _eventAggregator = eventAggregator;
        RequiredPolicies.Add("CanReadEreignisseEreignisliste");
        // Created without a can-execute check, unlike the measurement widget's keyboard command.
        OpenEreignisseCommand = commandCreator.CreateCommand(OpenEreignisse);
    }

    public DelegateCommand OpenEreignisseCommand { get; }

    public OffeneEreignisseModel? InBearbeitungData
    {
        get => _inBearbeitungData;
        set => SetProperty(ref _inBearbeitungData, value);
    }

    public OffeneEreignisseModel? NeuData
    {
        get => _neuData;
        set => SetProperty(ref _neuData, value);
    }

    protected override async Task ReloadInternalAsync()
    {
        var anlageId = _anlageBaumInfoService.SelectedAnlageId;

        // A single DTO is expected here, unlike the list endpoint, and the request uses the parent
        // cancellation token.
        var offeneEreignisse = await SambesiBackendClient.GetSingleAsync<AnlagezustandOffeneEreignisseDto>(
            $"dashboard/anlagezustand/{anlageId}/offeneereignisse",
            CancellationTokenParent);
        
        // Both models share the same total, e.g. 3 in progress and 5 new give (3, 8) and (5, 8).
        var gesamt = offeneEreignisse.AnzahlInBearbeitung + offeneEreignisse.AnzahlNeu;

        InBearbeitungData = new OffeneEreignisseModel(offeneEreignisse.AnzahlInBearbeitung, gesamt);
        NeuData = new OffeneEreignisseModel(offeneEreignisse.AnzahlNeu, gesamt);
    }
    
    private void OpenEreignisse()
    {
        _eventAggregator.GetEvent<ChangeAnlageKnotenSelectionSilentEvent>()
            .Publish(_anlageBaumInfoService.SelectedAnlageId);
        
        // Only ResetFilter is passed, so no particular event is targeted.
        var navigationOptions = NavigationOptions.ForContainer(GlobalViews.EreignisListe)
            .WithNavigationParameter("ResetFilter", true);

        NavigateTo(navigationOptions);
    }
}
