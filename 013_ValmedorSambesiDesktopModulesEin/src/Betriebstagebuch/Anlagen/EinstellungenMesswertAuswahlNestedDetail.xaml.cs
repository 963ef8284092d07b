/*
 * Shows a selection list of measured values for one plant node, loaded from the backend.
 * Navigation passes the node id as "AnlageId", and LoadAsync turns it into a query on
 * "instandhaltung/messwert". A filter-changed event from the event aggregator switches between the
 * current node only and a wider set, then refreshes the grid. The view model subscribes to that
 * event in its constructor and unsubscribes when navigation leaves the view.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using Flurl;
using Prism.Commands;
using Prism.Common;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;
using Valmedor.SambesiDesktop.Modules.Einstellungen.Events;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using WinRT;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

public sealed partial class EinstellungenMesswertAuswahlNestedDetail : EinstellungenMesswertAuswahlNestedDetailBase
{
    public EinstellungenMesswertAuswahlNestedDetail(IRegionManager regionManager,
        IEventAggregator eventAggregator,
        EinstellungenMesswertAuswahlNestedDetailVm viewModel) : base(regionManager, eventAggregator, viewModel)
    {
        this.InitializeComponent();
    }
}

public class EinstellungenMesswertAuswahlNestedDetailVm : SelectionViewModel<MesswerteAnlageBaumDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IEventAggregator _eventAggregator;

    private int? _anlageId;
    /// <summary>
    /// Starts as true, so the current node alone is requested until the first filter event changes
    /// it; it is sent as isOnlyAktuellerAnlageKnoten.
    /// </summary>
    private bool _isOnlyAktuelleAnlage = true;
    
    
    public EinstellungenMesswertAuswahlNestedDetailVm(CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        INavigator navigator,
        IMessageBoxController messageBoxController,
        ISambesiBackendClient sambesiBackendClient,
        IEventAggregator eventAggregator) : base(commandCreator, commandCreatorAsync, navigator, messageBoxController)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _eventAggregator = eventAggregator;
        // Paired with the Unsubscribe in OnNavigatedFrom; both calls must name the same handler
        // method so the removal matches.
        eventAggregator.GetEvent<EinstellungenMesswertAuswahlFilterChangedEvent>().Subscribe(MesswerteFilterChanged);
    }

    public int? AnlageId
    {
        get => _anlageId;
        set => SetProperty(ref _anlageId, value);
    }


    /// <summary>
    /// Returns an empty collection without calling the backend when there are no navigation
    /// parameters or when the "AnlageId" value is null.
    /// </summary>
    protected override async Task<ObservableCollection<MesswerteAnlageBaumDto>> LoadAsync(NavigationParameters? navigationParameters)
    {
        if (navigationParameters == null)
            return new ObservableCollection<MesswerteAnlageBaumDto>();

        CancelAsyncTasks();

        AnlageId = (int?)navigationParameters["AnlageId"];

        if (AnlageId == null)
            return new ObservableCollection<MesswerteAnlageBaumDto>();

        var anlageKnotenId = AnlageId;
        // For AnlageId 5, the request has anlageknotenId 5 and a fixed bereichId of 0. It asks for
        // active values only, with the critical-only filter off and loadAll on.
        var url = "instandhaltung/messwert"
            .SetQueryParam("bereichId", 0)
            .SetQueryParam("anlageknotenId", anlageKnotenId)
            .SetQueryParam("isOnlyAktuellerAnlageKnoten", _isOnlyAktuelleAnlage)
            .SetQueryParam("loadAll", true)
            .SetQueryParam("IsOnlyKritischeMesswerte", false)
            .SetQueryParam("OnlyAktive", true);

        return await _sambesiBackendClient.GetAsync<MesswerteAnlageBaumDto>(url, CancellationToken);
    }
    
    /// <summary>
    /// Stores the flag before running the refresh, so the query that the refresh builds uses the
    /// new value.
    /// </summary>
    private void MesswerteFilterChanged(EinstellungenMesswertAuswahlFilterChangedEventArgs args)
    {
        _isOnlyAktuelleAnlage = args.IsOnlyAktuelleAnlage;
        UpdateGridCommand.Execute();
    }


    /// <summary>
    /// Unsubscribing here stops later filter events from refreshing this view model once the view
    /// has been left.
    /// </summary>
    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);
        _eventAggregator.GetEvent<EinstellungenMesswertAuswahlFilterChangedEvent>().Unsubscribe(MesswerteFilterChanged);
    }

}
