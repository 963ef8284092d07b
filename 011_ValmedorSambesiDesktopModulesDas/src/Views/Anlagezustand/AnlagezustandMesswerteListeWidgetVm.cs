/*
 * Loads the measurement list of the plant currently selected in the plant tree and turns each DTO
 * into a row model with its own open command. Opening a measurement works the same way whether it
 * starts from a row click or from the keyboard command on the current selection. It publishes the
 * selected plant id on the event aggregator and then navigates to the measurement container,
 * passing the measurement id. SelectedItem is the state shared between the row commands and the
 * keyboard command.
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

internal class AnlagezustandMesswerteListeWidgetVm : WidgetItemVm
{
    private readonly IAnlageBaumInfoService _anlageBaumInfoService;
    private readonly CommandCreator _commandCreator;
    private readonly IEventAggregator _eventAggregator;
    private AnlagezustandMesswerteListeItemVm _selectedItem;
    private List<AnlagezustandMesswerteListeItemVm> _messwerte = [];

    public AnlagezustandMesswerteListeWidgetVm(
        ISambesiBackendClient sambesiBackendClient,
        IAnlageBaumInfoService anlageBaumInfoService,
        CommandCreatorAsync commandCreatorAsync,
        CommandCreator commandCreator,
        INavigator navigator, IEventAggregator eventAggregator) : base(sambesiBackendClient, navigator, commandCreatorAsync)
    {
        _anlageBaumInfoService = anlageBaumInfoService;
        _commandCreator = commandCreator;
        _eventAggregator = eventAggregator;
        // Unlike the per-row commands, this one acts on whatever row is already selected and
        // reports itself unavailable while nothing is selected.
        MesswertAnzeigenWithKeyboardCommand = commandCreator.CreateCommand(MesswertAnzeigen, CanMesswertAnzeigen);
        // Adds the policy this widget requires to the list held by the base class.
        RequiredPolicies.Add("CanReadInstandhaltungMesswerte");

        RelativeHeight = 2;
        RelativeWidth = 2;
    }

    public DelegateCommand MesswertAnzeigenWithKeyboardCommand { get; }

    public AnlagezustandMesswerteListeItemVm SelectedItem
    {
        get => _selectedItem;
        set => SetProperty(ref _selectedItem, value);
    }

    public List<AnlagezustandMesswerteListeItemVm> Messwerte
    {
        get => _messwerte;
        set => SetProperty(ref _messwerte, value);
    }

    protected override async Task ReloadInternalAsync()
    {
        var anlageId = _anlageBaumInfoService.SelectedAnlageId;

        var messwerte = await SambesiBackendClient.GetAsync<AnlagezustandMesswertDto>(
            $"dashboard/anlagezustand/{anlageId}/messwerte",
            CancellationToken);

        // Every row gets its own command, which selects its row and then opens it.
        Messwerte = messwerte.Select(dto =>
        {
            // Declared before it is assigned so the command lambda can capture it; the lambda
            // reads it only when run, by which time it holds the row.
            AnlagezustandMesswerteListeItemVm item = null;
            item = new AnlagezustandMesswerteListeItemVm(dto, _commandCreator.CreateCommand(() =>
            {
                SelectedItem = item;
                MesswertAnzeigen();
            }, () => true));
            return item;
        }).ToList();
    }

    private bool CanMesswertAnzeigen()
    {
        return SelectedItem != null;
    }

    private void MesswertAnzeigen()
    {
        // The event goes out before navigation and carries the plant id, not the measurement id.
        _eventAggregator.GetEvent<ChangeAnlageKnotenSelectionSilentEvent>().Publish(
            _anlageBaumInfoService.SelectedAnlageId
        );
        // Both parameters travel with the navigation; MesswertId is null when no row is selected.
        var navigationOptions = NavigationOptions.ForContainer(GlobalViews.ContainerInstandhaltungMesswerte)
            .WithNavigationParameter("ResetFilter", true)
            .WithNavigationParameter("MesswertId", SelectedItem?.Dto.MesswertId);

        NavigateTo(navigationOptions);
    }
}
