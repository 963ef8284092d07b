/*
 * Loads and shows a detail header's subtitle, the number and description of the node whose id is
 * passed in. The public load method starts the backend call through the command creator's
 * try/catch wrapper, passing AsyncTaskStarted and AsyncTaskEnded as callbacks. Ids that are
 * missing or not positive, or an empty result, keep the subtitle hidden.
 */
using System.Threading.Tasks;

using Microsoft.UI.Xaml;

using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;

public class DetailHeaderControlVm: SambesiViewModel
{
    private readonly ISambesiBackendClient _backendClient;
    private readonly CommandCreatorAsync _commandCreatorAsync;
    private string _subTitle;
    private Visibility _subTitleVisibility = Visibility.Collapsed;

    public DetailHeaderControlVm(ISambesiBackendClient backendClient, CommandCreatorAsync commandCreatorAsync)
    {
        _backendClient = backendClient;
        _commandCreatorAsync = commandCreatorAsync;
    }

    public string SubTitle
    {
        get => _subTitle;
        set => SetProperty(ref _subTitle, value);
    }

    public Visibility SubTitleVisibility
    {
        get => _subTitleVisibility;
        set => SetProperty(ref _subTitleVisibility, value);
    }

    public void LoadAnlageKnotenNummerBezeichnung(int? anlageKnotenId)
    {
        // The wrapped delegate is invoked but not awaited here, so this method returns before the
        // subtitle is loaded.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(() => LoadAnlageKnotenNummerBezeichnungInternal(anlageKnotenId), AsyncTaskStarted, AsyncTaskEnded).Invoke();
    }

    private async Task LoadAnlageKnotenNummerBezeichnungInternal(int? anlageKnotenId)
    {
        // For null, 0 or -3 only visibility changes; any earlier SubTitle text stays in place
        // while hidden.
        if (anlageKnotenId is null or <= 0)
        {
            SubTitleVisibility = Visibility.Collapsed;
            return;
        }

        var anlageKnotenNummerBezeichnung = await _backendClient.GetSingleAsync<AnlageKnotenNummerBezeichnungDto>($"verwaltung/anlageknoten/{anlageKnotenId}/knotennummerbezeichnung", CancellationToken);
        SubTitle = anlageKnotenNummerBezeichnung.NummerBezeichnung;
        // A null or empty NummerBezeichnung collapses the subtitle instead of showing a blank
        // line.
        SubTitleVisibility = string.IsNullOrEmpty(SubTitle) ? Visibility.Collapsed : Visibility.Visible;
    }
}
