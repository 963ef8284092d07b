/*
 * Lists the contracts of the currently selected contract party in a WinUI view and lets the user
 * add, edit and delete them. The view only passes its dependencies to its base class and loads its
 * XAML. The view model fills in the hooks of the list base class: loading asks the backend for
 * contracts filtered by the selected party, add and edit open the contract detail in "MainRegion",
 * delete calls the backend, and a selection change publishes an event for the document sidebar.
 * The party-changed event is passed to the base class's SubscribeForReload.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Events;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiBackend.Domain.Enums.Dokumente;
using System.Threading.Tasks;
using Valmedor.SambesiDesktop.Core.strings;
using System.Collections.ObjectModel;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Erfassung;

/// <summary>
/// Ansicht zur Erfassung der Verträge. 
/// </summary>
public sealed partial class ContainerVertragserfassung : ContainerVertragserfassungBase
{
    /// <summary>
    /// Konstruktor für die Ansicht der Erfassung der Verträge. 
    /// </summary>
    public ContainerVertragserfassung(
        IRegionManager regionManager,
        INavigationService navigationService,
        IEventAggregator eventAggregator,
        ContainerVertragserfassungVm containerVertragserfassungVm)
        : base(regionManager, navigationService, eventAggregator, containerVertragserfassungVm) => InitializeComponent();
}

/// <summary>
/// Vm für die Ansicht <see cref="ContainerVertragserfassung"/> . 
/// </summary>
public class ContainerVertragserfassungVm : AddEditDeleteListViewModel<VertragListDto>
{
    /// <summary>
    /// Gives the selected contract party, which is read again on every load and every add, so both
    /// always use the current selection.
    /// </summary>
    private readonly IVertragsparteiInfoService _vertragsparteiInfoService;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IDetailAnsichtService _detailAnsichtService;
    private readonly IEventAggregator _eventAggregator;
    /// <summary>
    /// Base path of the contract endpoint: loading appends a query string to it, and delete appends
    /// "/" and the contract Id.
    /// </summary>
    private const string BackendUrl = "vertragsmanagement/vertrag";

    public ContainerVertragserfassungVm(
        ISambesiBackendClient sambesiBackendClient,
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IMessageBoxController messageBoxController,
        IDetailAnsichtService detailAnsichtService,
        IValmedorStringLocalizer<LocCore> locCore,
        IEventAggregator eventAggregator,
        IVertragsparteiInfoService vertragsparteiInfoService)
        : base(commandCreator, commandCreatorAsync, messageBoxController, locCore)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _detailAnsichtService = detailAnsichtService;
        _eventAggregator = eventAggregator;
        _vertragsparteiInfoService = vertragsparteiInfoService;

        // The event type is handed to the base class; what it does on that event lives there.
        SubscribeForReload<SelectedVertragsparteiChangedEvent>(eventAggregator);
    }

    protected override async Task<ObservableCollection<VertragListDto>> LoadAsync()
    {
        var selectedVertragspartei = _vertragsparteiInfoService.SelectedVertragspartei;
        // With no party selected, an empty list is returned and the backend is not called.
        if (selectedVertragspartei is null)
        {
            return new ObservableCollection<VertragListDto>();
        }

        // The query parameter name depends on the party's role. For example, a mandant with Id 7
        // gives "vertragsmanagement/vertrag?mandantId=7", while any other party with Id 7 gives
        // "vertragsmanagement/vertrag?vertragspartnerId=7".
        var filterUrlType = selectedVertragspartei.IsMandant
                                ? "mandantId"
                                : "vertragspartnerId";
        var url = $"{BackendUrl}?{filterUrlType}={selectedVertragspartei.Id}";

        return await _sambesiBackendClient.GetAsync<VertragListDto>(url, CancellationToken);
    }

    protected override void Add()
    {
        // MandantId stays null when no party is selected or the party is not a mandant, and the
        // null value is still passed to the detail view as a navigation parameter.
        int? mandantId = null;

        var selectedVertragspartei = _vertragsparteiInfoService.SelectedVertragspartei;
        if (selectedVertragspartei is not null)
        {
            mandantId = selectedVertragspartei.IsMandant
                ? selectedVertragspartei.Id
                : null;
        }

        _detailAnsichtService.OpenAddDetail<VertragDetail>("MainRegion",
            new NavigationParameters { { "MandantId", mandantId } });
    }

    protected override void Edit(VertragListDto dto)
    {
        // Only the Id is passed, so the detail view loads the contract itself.
        _detailAnsichtService.OpenEditDetail<VertragDetail>("MainRegion", dto.Id);
    }

    protected override async Task DeleteAsync(VertragListDto dto)
    {
        // For a contract with Id 12, this deletes "vertragsmanagement/vertrag/12".
        await _sambesiBackendClient.DeleteAsync($"{BackendUrl}/{dto.Id}", CancellationToken);
    }

    protected override void OnSelectedItemChanged()
    {
        // When the selection is cleared, SelectedItem?.Id is null and that null is published to
        // the sidebar.
        _eventAggregator.GetEvent<UpdateDokumenteSidebarEvent>().Publish(
            new UpdateDokumenteSidebarEventArgs(SelectedItem?.Id,
                                                EDokumentVerwendungszweck.Vertragsmanagement,
                                                true, true));
    }
}
