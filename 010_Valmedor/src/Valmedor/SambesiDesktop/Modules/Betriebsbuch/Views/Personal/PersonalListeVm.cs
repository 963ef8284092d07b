/*
 * Lists the personnel of the selected logbook entry, with the columns set by the configuration.
 * Its flow matches the trip list: UpdateGrid stores the entry id and runs LoadCommand, and
 * LoadAsync clears the items and fetches only when an id is present. Visible columns come as a set
 * of mapping names rather than a map of labels.
 */
using System.Collections.ObjectModel;
using Prism.Commands;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal;

/// <summary>
///     Liste des Personals des gewählten Betriebsbucheintrags; die Spalten gibt die Konfiguration vor.
/// </summary>
public class PersonalListeVm : SambesiViewModel
{
    private readonly ISambesiBackendClient _sambesiBackendClient;
    /// <summary>
    /// Null stands for no selected entry, which leaves the list empty.
    /// </summary>
    private int? _betriebsbuchId;
    private HashSet<string> _sichtbareAttribute = [];

    public PersonalListeVm(CommandCreatorAsync commandCreatorAsync, ISambesiBackendClient sambesiBackendClient)
    {
        _sambesiBackendClient = sambesiBackendClient;
        // Built from LoadAsync together with the base's start, end and cancel hooks.
        LoadCommand = commandCreatorAsync.CreateAsyncCommand(LoadAsync, AsyncTaskStarted, AsyncTaskEnded, AsyncTaskCanceled);
    }

    private DelegateCommand LoadCommand { get; }

    public ObservableCollection<BetriebsbuchPersonalListDto> Items { get; } = [];

    public HashSet<string> SichtbareAttribute
    {
        get => _sichtbareAttribute;
        private set => SetProperty(ref _sichtbareAttribute, value);
    }

    /// <summary>
    /// A column is hidden unless its mapping name is in the set; an empty set hides every column.
    /// </summary>
    public bool IsColumnHidden(string mappingName) => !SichtbareAttribute.Contains(mappingName);

    public void UpdateKonfiguration(HashSet<string> sichtbareAttribute)
    {
        SichtbareAttribute = sichtbareAttribute;
    }

    /// <summary>
    ///     Ohne Eintrag wird die Liste geleert, sonst wird das Personal des Eintrags geladen.
    /// </summary>
    public void UpdateGrid(int? betriebsbuchId, DateTime? eintragsdatum)
    {
        // Stored before the command runs, because LoadAsync takes the id from this field.
        _betriebsbuchId = betriebsbuchId;
        LoadCommand.Execute();
    }

    private async Task LoadAsync()
    {
        CancelAsyncTasks();
        // Clearing happens before the id check, so null empties the list.
        Items.Clear();
        if (!_betriebsbuchId.HasValue)
            return;

        // For example, entry 7 fetches "betriebsbuch/betriebsbucheintrag/7/personal" with the
        // base's CancellationToken.
        var personal = await _sambesiBackendClient.GetAsync<BetriebsbuchPersonalListDto>(
            $"betriebsbuch/betriebsbucheintrag/{_betriebsbuchId}/personal", CancellationToken);
        foreach (var eintrag in personal)
            Items.Add(eintrag);
    }
}
