/*
 * Loads a selectable list of DienstBenutzerListDto records for one service from the backend
 * client, driven by navigation. The view model reads DienstId and Bezeichnung from the incoming
 * navigation parameters and requests the list for that id. It returns an empty collection when no
 * parameters or no id arrive. Leaving the view adds a FromNestedDetail flag to the navigation
 * parameters.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Prism.Commands;
using Prism.Common;
using Prism.Regions;
using Valmedor.Common.Prism.Core;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Dienste;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Dienste;

public sealed partial class DienstBenutzerAuswahlNestedDetail : DienstBenutzerAuswahlNestedDetailBase
{
    public DienstBenutzerAuswahlNestedDetail(IRegionManager regionManager, DienstBenutzerAuswahlNestedDetailVm viewModel)
        : base(regionManager, viewModel)
    {
        InitializeComponent();
    }
}

public class DienstBenutzerAuswahlNestedDetailVm : SelectionViewModel<DienstBenutzerListDto>
{
    private ISambesiBackendClient _sambesiBackendClient;
    private int? _dienstId;
    private string? _bezeichnung;

    public DienstBenutzerAuswahlNestedDetailVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync, INavigator navigator, IMessageBoxController messageBoxController, ISambesiBackendClient sambesiBackendClient)
        : base(commandCreator, commandCreatorAsync, navigator, messageBoxController)
    {
        _sambesiBackendClient = sambesiBackendClient;
    }
    public int? DienstId
    {
        get => _dienstId;
        set => SetProperty(ref _dienstId, value);
    }

    public string? Bezeichnung
    {
        get => _bezeichnung;
        set => SetProperty(ref _bezeichnung, value);
    }

    /// <summary>
    /// Returns the collection the base selection view model shows. Both early exits return a new
    /// empty collection rather than null.
    /// </summary>
    protected override async Task<ObservableCollection<DienstBenutzerListDto>> LoadAsync(NavigationParameters? navigationParameters)
    {
        if (navigationParameters == null)
        {
            return new ObservableCollection<DienstBenutzerListDto>();
        }

        CancelAsyncTasks();

        // If DienstId comes back null, the check below returns an empty result without contacting
        // the backend.
        DienstId = navigationParameters.GetValue<int?>("DienstId");
        Bezeichnung = navigationParameters.GetValue<string>("Bezeichnung");

        if (DienstId == null)
        {
            return new ObservableCollection<DienstBenutzerListDto>();
        }

        // With DienstId 7 the request goes to einstellungen/dienst/7/nichtZugewieseneBenutzer.
        string uri = $"einstellungen/dienst/{DienstId}/nichtZugewieseneBenutzer";
        // The base class CancellationToken is passed so the request can be cancelled.
        return await _sambesiBackendClient.GetAsync<DienstBenutzerListDto>(uri, CancellationToken);
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);

        // Added after the base handler runs, so the navigation target can read the flag from the
        // same parameters.
        navigationContext.Parameters.Add("FromNestedDetail", true);
    }
}
