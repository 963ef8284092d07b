/*
 * Loads the Messwerte tree for an Anlage node into a selection list. LoadAsync takes the node ID
 * from the navigation parameters and queries the backend either for that node alone or, when the
 * filter flag is cleared, for the node's root Anlage. A filter-changed event sets that flag and
 * refreshes the grid, so the flag is state shared by the event handler and loading. Leaving the
 * view marks the navigation as coming from the nested detail.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Flurl;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;
using Valmedor.SambesiDesktop.Modules.Instandhaltung.Events;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Messwerte;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Syncfusion.Data.Extensions;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren;

public class MesswertAuswahlNestedDetailVm : SelectionViewModel<MesswerteAnlageBaumDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private int? _anlageKnotenId;
    /// <summary>
    /// Starts true, so until a filter event arrives the node's own ID is queried and no root lookup
    /// is made.
    /// </summary>
    private bool _isOnlyAktuellerAnlageKnoten = true;
    public MesswertAuswahlNestedDetailVm(ISambesiBackendClient sambesiBackendClient,
        CommandCreatorAsync commandCreatorAsync, CommandCreator commandCreator,
        INavigationService navigationService, IMessageBoxController messageBoxController, IEventAggregator eventAggregator)
        : base(commandCreator, commandCreatorAsync, navigationService, messageBoxController)
    {
        _sambesiBackendClient = sambesiBackendClient;
        eventAggregator.GetEvent<MesswerteAuswahlFilterChangedEvent>().Subscribe(MesswerteFilterChanged);
    }

    public int? AnlageKnotenId
    {
        get => _anlageKnotenId;
        set => SetProperty(ref _anlageKnotenId, value);
    }

    protected override async Task<ObservableCollection<MesswerteAnlageBaumDto>> LoadAsync(NavigationParameters navigationParameters)
    {
        if (navigationParameters == null)
        {
            return new ObservableCollection<MesswerteAnlageBaumDto>();
        }

        // Runs after the null-parameters return but before the node check, so a navigation without
        // a node ID still calls it.
        CancelAsyncTasks();

        AnlageKnotenId = (int?)navigationParameters["AnlageKnotenId"];
        if (AnlageKnotenId == null)
        {
            return new ObservableCollection<MesswerteAnlageBaumDto>();
        }

        int? anlageId;
        // A cleared flag costs an extra backend call to find the node's root Anlage. For example,
        // node 42 is then queried with the root's ID instead of 42.
        if (!_isOnlyAktuellerAnlageKnoten)
        {
            var anlage = await _sambesiBackendClient.GetSingleAsync<AnlageDto>($"verwaltung/anlageknoten/{AnlageKnotenId}/rootanlage", CancellationToken);

            anlageId = anlage.ID;
        }
        else
        {
            anlageId = AnlageKnotenId;
        }
        
        // teilgebietId, loadAll, the critical-only filter and the active-only filter are fixed
        // here. Only the node or root ID and the flag change between calls.
        var url = "instandhaltung/messwert"
            .SetQueryParam("teilgebietId", 0)
            .SetQueryParam("anlageknotenId", anlageId)
            .SetQueryParam("isOnlyAktuellerAnlageKnoten", _isOnlyAktuellerAnlageKnoten)
            .SetQueryParam("loadAll", true)
            .SetQueryParam("IsOnlyKritischeMesswerte", false)
            .SetQueryParam("OnlyAktive", true);
        return await _sambesiBackendClient.GetAsync<MesswerteAnlageBaumDto>(url, CancellationToken);
    }

    private void MesswerteFilterChanged(MesswerteAuswahlFilterChangedEventArgs args)
    {
        _isOnlyAktuellerAnlageKnoten = args.IsOnlyAktuellerAnlageKnoten;
        // The flag is stored first, so anything the grid update reads already sees the new value.
        UpdateGridCommand.Execute();
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);

        // Added after the base call, so the target of this navigation receives FromNestedDetail
        // set to true.
        navigationContext.Parameters.Add("FromNestedDetail", true);
    }
}
