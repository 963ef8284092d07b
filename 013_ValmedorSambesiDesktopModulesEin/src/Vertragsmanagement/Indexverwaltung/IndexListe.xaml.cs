/*
 * Shows a list of contract-management indexes and lets the user add, edit and delete them. The
 * view only passes its region manager and view model to its base class and loads its XAML. The
 * view model fills the list from the backend path "einstellungen/index", opens an IndexDetail view
 * in "EinstellungenRegion" to add or edit an entry, and sends deletes to the backend. Its
 * overrides are the hooks the inherited list base class calls.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Core.strings;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung;

public sealed partial class IndexListe : IndexListeBase
{
    public IndexListe(IRegionManager regionManager, IndexListeVm viewModel)
        : base(regionManager, viewModel) => InitializeComponent();
}

public class IndexListeVm : AddEditDeleteListViewModelWithReload<IndexListDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IDetailAnsichtService _detailAnsichtService;

    public IndexListeVm(ISambesiBackendClient sambesiBackendClient,
        Valmedor.Common.Prism.Core.Commands.CommandCreator commandCreator,
        Valmedor.Common.Prism.Core.Commands.CommandCreatorAsync commandCreatorAsync,
        IMessageBoxController messageBoxController,
        IDetailAnsichtService detailAnsichtService,
        IValmedorStringLocalizer<LocCore> locCore,
        IValmedorStringLocalizer<LocEinstellungen> locEinstellungen)
        : base(commandCreator, commandCreatorAsync, messageBoxController, locCore)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _detailAnsichtService = detailAnsichtService;

        // The add button's label comes from the localized key "ContextMenuNeuerIndex".
        AddButtonText = locEinstellungen["ContextMenuNeuerIndex"];
    }

    protected override async Task<ObservableCollection<IndexListDto>> LoadAsync()
    {
        // The list path is also the stem of the delete path below, so a change to one must match
        // the other.
        var muster = @"einstellungen/index";
        return await _sambesiBackendClient.GetAsync<IndexListDto>(muster, CancellationToken);
    }

    protected override void Add() => _detailAnsichtService.OpenAddDetail<IndexDetail>("EinstellungenRegion");

    /// <summary>
    /// Uses the same region as Add, but passes dto.Id so the detail view opens that one record
    /// rather than a blank one.
    /// </summary>
    protected override void Edit(IndexListDto dto) =>
        _detailAnsichtService.OpenEditDetail<IndexDetail>("EinstellungenRegion", dto.Id);

    protected override async Task DeleteAsync(IndexListDto dto)
    {
        // For an index with Id 7, this gives "einstellungen/index/7".
        var uri = $"einstellungen/index/{dto.Id}";
        await _sambesiBackendClient.DeleteAsync(uri, CancellationToken);
    }
}
