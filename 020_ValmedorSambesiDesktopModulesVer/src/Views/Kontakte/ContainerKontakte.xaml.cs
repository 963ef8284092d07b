/*
 * Lists contacts from the backend's verwaltung/kontakt endpoint and routes add, edit and delete
 * requests. ContainerKontakte is the page, and it passes the region manager, navigation service
 * and its view model to its base class. ContainerKontakteVm supplies the data and the actions by
 * overriding its base's LoadAsync, Add, Edit and DeleteAsync. Add and edit open KontaktDetail in
 * the region named MainRegion, while delete sends the row's Id to the backend.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Prism.Regions;
using Syncfusion.UI.Xaml.DataGrid;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Verwaltung.Kontakte;
using Valmedor.SambesiDesktop.Core.Controls;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;


namespace Valmedor.SambesiDesktop.Modules.Verwaltung.Views.Kontakte;

public sealed partial class ContainerKontakte : ContainerKontakteBase
{
    public ContainerKontakte(IRegionManager regionManager, INavigationService navigationService,
                             ContainerKontakteVm containerKontakteVm)
        : base(regionManager, navigationService, containerKontakteVm)
    {
        // Loads the page's XAML markup, after the base constructor has already received the view
        // model.
        InitializeComponent();
    }
}

public class ContainerKontakteVm : AddEditDeleteListViewModelWithReload<KontaktListDto>
{
    /// <summary>
    /// Shared by the list request and by delete; delete appends a slash and the dto's Id to this
    /// path.
    /// </summary>
    private const string BackendUrl = "verwaltung/kontakt";

    private readonly ISambesiBackendClient _backendClient;
    private readonly IDetailAnsichtService  _detailAnsichtService;

    public ContainerKontakteVm(ISambesiBackendClient backendClient,
                               CommandCreator commandCreator,
                               CommandCreatorAsync commandCreatorAsync,
                               IDetailAnsichtService detailAnsichtService,
                               IMessageBoxController messageBoxController,
                               Services.Interfaces.Lokalisierung.IValmedorStringLocalizer<strings.LocVerwaltung> locVerwaltung,
                               Services.Interfaces.Lokalisierung.IValmedorStringLocalizer<Valmedor.SambesiDesktop.Core.strings.LocCore> locCore)
        : base(commandCreator, commandCreatorAsync, messageBoxController, locCore)
    {
        _backendClient        = backendClient;
        _detailAnsichtService = detailAnsichtService;

        // The label comes from the Verwaltung localizer key NeuerKontakt, not from the core
        // localizer that is passed to the base.
        AddButtonText = locVerwaltung["NeuerKontakt"];
    }

    protected override async Task<ObservableCollection<KontaktListDto>> LoadAsync()
    {
        // Fetches the whole list in one request and passes the inherited CancellationToken along.
        return await _backendClient.GetAsync<KontaktListDto>(BackendUrl, CancellationToken);
    }

    protected override void Add() => _detailAnsichtService.OpenAddDetail<KontaktDetail>("MainRegion");

    /// <summary>
    /// Only the Id travels to the detail view, so the detail view has to obtain the rest of the
    /// contact by itself.
    /// </summary>
    protected override void Edit(KontaktListDto dto) => _detailAnsichtService.OpenEditDetail<KontaktDetail>("MainRegion", dto.Id);

    protected override async Task DeleteAsync(KontaktListDto dto)
    {
        await _backendClient.DeleteAsync($"{BackendUrl}/{dto.Id}", CancellationToken);
    }
}
