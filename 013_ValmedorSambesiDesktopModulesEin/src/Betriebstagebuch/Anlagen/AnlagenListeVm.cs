/*
 * Lists the logbook configuration of each plant from one backend endpoint and offers an edit
 * command. Every navigation to the view executes the base class's UpdateGridCommand. Selecting a
 * row re-evaluates the edit command. That command is enabled only when a row is selected and the
 * user holds the CanWriteEinstellungenBetriebsbuch policy. Editing navigates to the configuration
 * detail of the selected row in EinstellungenRegion.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

/// <summary>
/// Plants with their logbook configuration; editing opens the configuration of the selected plant.
/// </summary>
public class AnlagenListeVm : ContainerListViewModel<KonfigurationBetriebsbuchListDto>
{
    private const string BackendUrl = "einstellungen/konfigurationbetriebsbuch";
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IBenutzerInfoService _benutzerInfoService;
    private readonly INavigator _navigator;

    public AnlagenListeVm(
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IUiStateManager uiStateManager,
        ISambesiBackendClient sambesiBackendClient,
        IBenutzerInfoService benutzerInfoService,
        INavigator navigator)
        : base(commandCreator, commandCreatorAsync, uiStateManager)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _benutzerInfoService = benutzerInfoService;
        _navigator = navigator;
        EditCommand = commandCreator.CreateCommand(Edit, CanEdit);
    }

    public DelegateCommand EditCommand { get; }

    /// <summary>
    /// The list is exactly what the backend returns for this URL; nothing is filtered on the
    /// client.
    /// </summary>
    protected override async Task<ObservableCollection<KonfigurationBetriebsbuchListDto>> LoadAsync() =>
        await _sambesiBackendClient.GetAsync<KonfigurationBetriebsbuchListDto>(BackendUrl, CancellationToken);

    /// <summary>
    /// Sealed, so subclasses cannot replace the grid refresh that runs on each arrival.
    /// </summary>
    public sealed override void OnNavigatedTo(NavigationContext navigationContext)
    {
        base.OnNavigatedTo(navigationContext);
        UpdateGridCommand.Execute();
    }

    protected override void OnSelectedItemChanged()
    {
        // Without this, the edit button keeps the enabled state it had for the previous selection.
        EditCommand.RaiseCanExecuteChanged();
    }

    /// <summary>
    /// The policy is asked again on every CanExecute query rather than stored in the view model.
    /// </summary>
    private bool CanEdit() =>
        SelectedItem != null && _benutzerInfoService.IsPolicyAllowed("CanWriteEinstellungenBetriebsbuch");

    /// <summary>
    /// Relies on CanEdit, so the command runs only with a selected row, whose Id picks the
    /// configuration to edit.
    /// </summary>
    private void Edit() =>
        _navigator.Navigate(NavigationOptions.ForEdit<KonfigurationBetriebsbuchDetail>(SelectedItem.Id, "EinstellungenRegion"));
}
