/*
 * Lists the trips of the selected logbook entry and lets the configuration decide which columns
 * are shown. UpdateGrid stores the entry id and runs LoadCommand. LoadAsync clears the items and
 * fetches the trips only when an id is set. UpdateKonfiguration supplies the visible-attribute map
 * that IsColumnHidden consults.
 */
using System.Collections.ObjectModel;
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Fahrt;

/// <summary>
///     Liste der Fahrten des gewählten Betriebsbucheintrags; die Spalten gibt die Konfiguration vor.
/// </summary>
public class FahrtenListeVm : SambesiViewModel
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    /// <summary>
    /// Null means no entry is selected; the list then stays empty.
    /// </summary>
    private int? _betriebsbuchId;
    private Dictionary<string, string> _sichtbareAttribute = [];

    public FahrtenListeVm(CommandCreatorAsync commandCreatorAsync, ISambesiBackendClient sambesiBackendClient)
    {
        _sambesiBackendClient = sambesiBackendClient;
        // The command is wired to the base's async start, end and cancel hooks.
        LoadCommand = commandCreatorAsync.CreateAsyncCommand(LoadAsync, AsyncTaskStarted, AsyncTaskEnded, AsyncTaskCanceled);
    }

    private DelegateCommand LoadCommand { get; }

    public ObservableCollection<BetriebsbuchFahrtListDto> Items { get; } = [];

    public Dictionary<string, string> SichtbareAttribute
    {
        get => _sichtbareAttribute;
        private set => SetProperty(ref _sichtbareAttribute, value);
    }

    /// <summary>
    /// A column shows only if its mapping name is a key of the map; an empty map hides every
    /// column.
    /// </summary>
    public bool IsColumnHidden(string mappingName) => !SichtbareAttribute.ContainsKey(mappingName);

    public void UpdateKonfiguration(Dictionary<string, string> sichtbareAttribute)
    {
        SichtbareAttribute = sichtbareAttribute;
    }

    /// <summary>
    ///     Ohne Eintrag wird die Liste geleert, sonst werden die Fahrten des Eintrags geladen.
    /// </summary>
    public void UpdateGrid(int? betriebsbuchId, DateTime? eintragsdatum)
    {
        // The id is stored first, because LoadAsync reads the field and not a parameter.
        _betriebsbuchId = betriebsbuchId;
        LoadCommand.Execute();
    }

    private async Task LoadAsync()
    {
        // The old rows are removed before the id check, so a null id leaves the list empty.
        CancelAsyncTasks();
        Items.Clear();
        if (!_betriebsbuchId.HasValue)
            return;

        // For example, entry 7 requests "betriebsbuch/betriebsbucheintrag/7/fahrt", passing the
        // base's CancellationToken.
        var fahrten = await _sambesiBackendClient.GetAsync<BetriebsbuchFahrtListDto>(
            $"betriebsbuch/betriebsbucheintrag/{_betriebsbuchId}/fahrt", CancellationToken);
        foreach (var fahrt in fahrten)
            Items.Add(fahrt);
    }
}
