/*
 * Hosts the view and view model of a plant picker used in user administration. On load, the view
 * model reads the BenutzerDto passed as the navigation parameter Benutzer and shows its user name.
 * It fetches all plants from the backend and keeps only those whose ids are not among the user's
 * visible plants. Without navigation parameters it returns an empty list and makes no backend
 * call.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Prism.Common;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Benutzerverwaltung;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung;

public sealed partial class AnlagenAuswahlNestedDetail : AnlagenAuswahlNestedDetailBase
{
    public AnlagenAuswahlNestedDetail(IRegionManager regionManager, AnlagenAuswahlNestedDetailVm viewModel)
        : base(regionManager, viewModel)
    {
        InitializeComponent();
    }
}

/// <summary>
/// Selection list of the plants not yet visible to one user; the user name is shown as the header
/// subtitle.
/// </summary>
public class AnlagenAuswahlNestedDetailVm : SelectionViewModel<AnlageListAnzeigeDto>
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private string? _benutzername;

    public AnlagenAuswahlNestedDetailVm(CommandCreator commandCreator, CommandCreatorAsync commandCreatorAsync, INavigator navigator, IMessageBoxController messageBoxController, ISambesiBackendClient sambesiBackendClient)
        : base(commandCreator, commandCreatorAsync, navigator, messageBoxController)
    {
        _sambesiBackendClient = sambesiBackendClient;
    }

    /// <summary>
    /// Set through SetProperty, so a new name raises change notification for the header subtitle.
    /// </summary>
    public string? Benutzername
    {
        get => _benutzername;
        set => SetProperty(ref _benutzername, value);
    }

    protected override async Task<ObservableCollection<AnlageListAnzeigeDto>> LoadAsync(NavigationParameters? navigationParameters)
    {
        if (navigationParameters == null)
        {
            return new ObservableCollection<AnlageListAnzeigeDto>();
        }

        // Cancels earlier async work of this view model before the new request starts.
        CancelAsyncTasks();

        // A null Benutzer leaves the name null and the exclusion set empty, so every plant is
        // offered.
        var benutzer = navigationParameters.GetValue<BenutzerDto>("Benutzer");
        Benutzername = benutzer?.Benutzername;

        // Plants the user already sees are not offered again.
        var sichtbareAnlageIds = benutzer?.SichtbareAnlagen.Select(a => a.Id).ToHashSet() ?? new HashSet<int>();
        var anlagen = await _sambesiBackendClient.GetListAsync<AnlageListAnzeigeDto>("verwaltung/anlage", CancellationToken);
        // Example: with visible ids 2 and 5 and backend plants 1, 2, 3 and 5, the list holds
        // plants 1 and 3; the hash set keeps each lookup constant time.
        return new ObservableCollection<AnlageListAnzeigeDto>(anlagen.Where(a => !sichtbareAnlageIds.Contains(a.Id)));
    }
}
