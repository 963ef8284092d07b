using System.Collections.ObjectModel;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Domain.Enums.Verwaltung;
using Valmedor.SambesiBackend.Dto.Verwaltung.Anlagenverwaltung;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Core.AnlageBaum;

/// <summary>
/// The Anlage tree shown in the navigation region by every screen with NavigationAnlageBaum: loads the tree once,
/// tells the screens when the user selects another node and answers which node is selected.
/// </summary>
public class NavigationAnlageBaumVm : NavigationViewModel, IAnlageBaumInfoService
{
    private const string AnlageBaumUrl = "verwaltung/anlageknoten/anlagebaum";

    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IEventAggregator _eventAggregator;
    private readonly CommandCreatorAsync _commandCreatorAsync;
    private AnlageKnotenTreeDto? _selectedAnlageKnotenTreeItem;
    private bool _isLoaded;
    private bool _shouldScroll;

    public NavigationAnlageBaumVm(ISambesiBackendClient sambesiBackendClient, IEventAggregator eventAggregator,
        CommandCreatorAsync commandCreatorAsync)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _eventAggregator = eventAggregator;
        _commandCreatorAsync = commandCreatorAsync;
        eventAggregator.GetEvent<ChangeAnlageKnotenSelectionSilentEvent>().Subscribe(SelectSilent, ThreadOption.UIThread, true);
        eventAggregator.GetEvent<UpdateAnlagebaumEvent>().Subscribe(Update, ThreadOption.UIThread, true);
    }

    public ObservableCollection<AnlageKnotenTreeDto> RootKnoten { get; } = new();

    /// <summary>
    /// Selecting a node the user picked tells the screens (SelectedAnlageKnotenChangedEvent, and
    /// SelectedAnlageChangedEvent when the Anlage changed).
    /// </summary>
    public AnlageKnotenTreeDto? SelectedAnlageKnotenTreeItem
    {
        get => _selectedAnlageKnotenTreeItem;
        set
        {
            var previousAnlageId = SelectedAnlageId;
            if (!SetSelection(value))
            {
                return;
            }

            _eventAggregator.GetEvent<SelectedAnlageKnotenChangedEvent>().Publish();
            if (previousAnlageId != SelectedAnlageId)
            {
                _eventAggregator.GetEvent<SelectedAnlageChangedEvent>().Publish();
            }
        }
    }

    /// <summary>
    /// Set after a selection from code so the tree scrolls the node into view (SfTreeViewScrollBehavior).
    /// </summary>
    public bool ShouldScroll
    {
        get => _shouldScroll;
        set => SetProperty(ref _shouldScroll, value);
    }

    public int? SelectedAnlageKnotenId => _selectedAnlageKnotenTreeItem?.Id;

    public int? SelectedAnlageOrUnterknotenId =>
        _selectedAnlageKnotenTreeItem is { AnlageKnotenTypId: not EAnlagenKnotenTyp.Root } knoten ? knoten.Id : null;

    public bool IsAnlageOrUnterknotenSelected => SelectedAnlageOrUnterknotenId.HasValue;

    /// <summary>
    /// A root node stands for a Bereich.
    /// </summary>
    public int? SelectedBereichAuswahlId =>
        _selectedAnlageKnotenTreeItem is { AnlageKnotenTypId: EAnlagenKnotenTyp.Root } knoten ? knoten.Id : null;

    public bool IsBereichSelected => SelectedBereichAuswahlId.HasValue;

    public int? SelectedAnlageId => SelectedAnlage?.Id ?? _selectedAnlageKnotenTreeItem?.RootAnlagenId;

    public int? SelectedRootAnlageKnotenId => _selectedAnlageKnotenTreeItem?.RootAnlagenId ?? SelectedAnlage?.Id;

    public bool IsSelectedAnlageAks => SelectedAnlage?.IsAksAnlage ?? false;

    /// <summary>
    /// The top node of the selected node's path; 0 while nothing is selected.
    /// </summary>
    public int SelectedTeilgebietId => PathToRoot(_selectedAnlageKnotenTreeItem).LastOrDefault()?.Id ?? 0;

    private AnlageKnotenTreeDto? SelectedAnlage =>
        PathToRoot(_selectedAnlageKnotenTreeItem).FirstOrDefault(k => k.AnlageKnotenTypId == EAnlagenKnotenTyp.Anlage);

    /// <summary>
    /// The tree is loaded the first time a screen shows it.
    /// </summary>
    public override void OnActivated()
    {
        if (_isLoaded)
        {
            return;
        }

        _isLoaded = true;
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(() => LoadAsync(null), AsyncTaskStarted, AsyncTaskEnded)();
    }

    public async Task LoadAsync(int? anlageKnotenIdToSelect)
    {
        var selectedId = anlageKnotenIdToSelect ?? SelectedAnlageKnotenId;
        var anlageBaum = await _sambesiBackendClient.GetSingleAsync<AnlageKnotenTreeDto>(AnlageBaumUrl, CancellationToken);
        RootKnoten.Clear();
        RootKnoten.Add(anlageBaum);
        SetSelection(selectedId is null ? null : anlageBaum.FindByAnlageKnotenId(selectedId.Value));
    }

    private void Update(UpdateAnlagebaumEventArgs args)
    {
        _isLoaded = true;
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(() => LoadAsync(args.AnlageKnotenIdToSelect), AsyncTaskStarted, AsyncTaskEnded)();
    }

    /// <summary>
    /// Selects the node without telling the screens (the screen that asked already knows).
    /// </summary>
    private void SelectSilent(int? anlageKnotenId)
    {
        var knoten = anlageKnotenId is null
            ? null
            : RootKnoten.Select(root => root.FindByAnlageKnotenId(anlageKnotenId.Value)).FirstOrDefault(k => k is not null);
        SetSelection(knoten);
    }

    private bool SetSelection(AnlageKnotenTreeDto? knoten)
    {
        if (!SetProperty(ref _selectedAnlageKnotenTreeItem, knoten, nameof(SelectedAnlageKnotenTreeItem)))
        {
            return false;
        }

        foreach (var parent in PathToRoot(knoten?.Parent))
        {
            parent.IsExpanded = true;
        }

        ShouldScroll = false;
        ShouldScroll = knoten is not null;
        return true;
    }

    private static IEnumerable<AnlageKnotenTreeDto> PathToRoot(AnlageKnotenTreeDto? knoten)
    {
        for (var current = knoten; current is not null; current = current.Parent)
        {
            yield return current;
        }
    }
}
