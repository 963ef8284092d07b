/*
 * Loads settlements for the contract party selected in the shared party service and opens the
 * matching edit screen. A party change reloads the list through the base's SubscribeForReload. A
 * settlement filter event is stored first and then triggers a reload. LoadAsync reads the current
 * party and the stored filter each time it runs. The Abwickeln command is enabled only while a row
 * is selected, and it picks one of two settlement screens by compensation type.
 */
using System.Collections.ObjectModel;
using Flurl;
using Prism.Commands;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Abwicklungen;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Events;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

/// <summary>
/// Settlements of the selected contract party, narrowed by the settlement filter; "Abwickeln" opens the
/// settlement of the selected compensation.
/// </summary>
public class ContainerVertragsabwicklungVm : ListViewModel<AbwicklungListDto>
{
    private const string BackendUrl = "vertragsmanagement/abwicklung";

    private readonly IVertragsparteiInfoService _vertragsparteiInfoService;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IDetailAnsichtService _detailAnsichtService;
    /// <summary>
    /// Null until the first filter event; while null, no status or date parameters are sent.
    /// </summary>
    private VertragsabwicklungFilterChangedEventArgs? _filter;

    public ContainerVertragsabwicklungVm(
        ISambesiBackendClient sambesiBackendClient,
        CommandCreator commandCreator,
        CommandCreatorAsync commandCreatorAsync,
        IDetailAnsichtService detailAnsichtService,
        IEventAggregator eventAggregator,
        IVertragsparteiInfoService vertragsparteiInfoService)
        : base(commandCreator, commandCreatorAsync)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _detailAnsichtService = detailAnsichtService;
        _vertragsparteiInfoService = vertragsparteiInfoService;

        // ObservesProperty re-checks CanExecute whenever SelectedItem changes.
        AbwickelnCommand = commandCreator.CreateCommand(Abwickeln, () => SelectedItem is not null)
            .ObservesProperty(() => SelectedItem);

        SubscribeForReload<SelectedVertragsparteiChangedEvent>(eventAggregator);
        // Handled on the UI thread, and the final true keeps a strong reference to this
        // subscriber.
        eventAggregator.GetEvent<VertragsabwicklungFilterChangedEvent>().Subscribe(OnFilterChanged, ThreadOption.UIThread, true);
    }

    public DelegateCommand AbwickelnCommand { get; }

    private void OnFilterChanged(VertragsabwicklungFilterChangedEventArgs filter)
    {
        // Stored before Reload, so the following load already uses the new filter.
        _filter = filter;
        Reload();
    }

    protected override async Task<ObservableCollection<AbwicklungListDto>> LoadAsync()
    {
        var selectedVertragspartei = _vertragsparteiInfoService.SelectedVertragspartei;
        // With no party selected, the list is emptied without a backend call.
        if (selectedVertragspartei is null)
        {
            return new ObservableCollection<AbwicklungListDto>();
        }

        // Like the contract list: a Mandant filters by mandantId, any other party by vertragspartnerId.
        var url = BackendUrl
            .SetQueryParam(selectedVertragspartei.IsMandant ? "mandantId" : "vertragspartnerId", selectedVertragspartei.Id)
            .SetQueryParam("abwicklungStatusTypIds", _filter?.Status.Select(s => (int)s), NullValueHandling.Remove)
            .SetQueryParam("datumVon", _filter?.DatumVon?.ToString("yyyy-MM-dd"), NullValueHandling.Remove)
            .SetQueryParam("datumBis", _filter?.DatumBis?.ToString("yyyy-MM-dd"), NullValueHandling.Remove);

        // Example: a non-Mandant party with id 12, a status filter and DatumVon set but DatumBis
        // null gives vertragspartnerId=12, the status ids and datumVon as yyyy-MM-dd.
        // NullValueHandling.Remove drops datumBis.
        return await _sambesiBackendClient.GetAsync<AbwicklungListDto>(url, CancellationToken);
    }

    /// <summary>
    /// A financial compensation has its own settlement screen; material and labour share one.
    /// </summary>
    private void Abwickeln()
    {
        // The DTO carries the type as an int id, so the enum is cast for the comparison. Every
        // other type goes to the material-and-labour screen.
        if (SelectedItem!.EntschaedigungTypId == (int)EEntschaedigungTyp.Finanzentschaedigung)
        {
            _detailAnsichtService.OpenEditDetail<EditFinanzentschaedigungAbwicklung>("MainRegion", SelectedItem.Id);
        }
        else
        {
            _detailAnsichtService.OpenEditDetail<EditSachArbeitsentschaedigungAbwicklung>("MainRegion", SelectedItem.Id);
        }
    }
}
