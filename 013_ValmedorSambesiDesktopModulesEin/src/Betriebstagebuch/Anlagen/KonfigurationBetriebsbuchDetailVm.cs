/*
 * Edit-detail view model for a logbook configuration record. It loads the DTO from the backend by
 * id and keeps three tab header captions that show item counts. It loads the measured-value list
 * lazily, the first time its tab is selected. Saving sends the DTO back with a PUT and then
 * publishes the record's AnlageId through the event aggregator. LoadAsync subscribes to collection
 * and property change events that refresh the counts, and OnNavigatedFrom removes those
 * subscriptions. The _isMesswertTabInitialized flag links the lazy load to saving.
 */
using System.Collections;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Controls;
using Prism.Common;
using Prism.Events;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

public class KonfigurationBetriebsbuchDetailVm
    : EditDetailViewModel<KonfigurationBetriebsbuchDto>
{
    private readonly CommandCreatorAsync _commandCreatorAsync;
    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IValmedorStringLocalizer<LocEinstellungen> _stringLocalizer;
    private readonly IEventAggregator _eventAggregator;
    /// <summary>
    /// The previously selected item is kept in _lastSelectedNavigationViewItem so
    /// LoadDataOnTabChanged can detect a switch onto the measured-value tab rather than just a
    /// current selection.
    /// </summary>
    private NavigationViewItem? _selectedNavigationViewItem;
    private NavigationViewItem? _lastSelectedNavigationViewItem;
    private const string BackendUrl = "einstellungen/konfigurationbetriebsbuch";
    private string _tabHeaderMesswerteText;
    private string _tabHeaderZusatzfelderBetriebsbuchText;
    private string _tabHeaderZusatzfelderFahrtenlogText;
    /// <summary>
    /// Set after the first successful measured-value load and not reset in this class. It both
    /// blocks reloading and decides whether SaveOnBackgroundThreadAsync overwrites dto.Messwerte.
    /// </summary>
    private bool _isMesswertTabInitialized;

    public KonfigurationBetriebsbuchDetailVm(
        CommandCreatorAsync commandCreatorAsync,
        Valmedor.Common.Prism.Core.Commands.CommandCreator commandCreator,
        KonfigurationBetriebsbuchDetailContentVm contentViewModel,
        IMessageBoxController messageBoxController,
        INavigator navigator,
        ISambesiBackendClient sambesiBackendClient,
        IValmedorStringLocalizer<LocEinstellungen> stringLocalizer,
        IEventAggregator eventAggregator)
        : base(
            commandCreatorAsync,
            commandCreator,
            contentViewModel,
            messageBoxController,
            navigator)
    {
        // Headers start as the bare localized captions, with no count, until LoadAsync recomputes
        // them from the loaded model.
        _commandCreatorAsync = commandCreatorAsync;
        _sambesiBackendClient = sambesiBackendClient;
        _stringLocalizer = stringLocalizer;
        _eventAggregator = eventAggregator;
        _tabHeaderMesswerteText = _stringLocalizer["TabHeaderMesswerte"];
        _tabHeaderZusatzfelderBetriebsbuchText =
            _stringLocalizer["TabHeaderZusatzfelderBetriebsbuch"];
        _tabHeaderZusatzfelderFahrtenlogText =
            _stringLocalizer["TabHeaderZusatzfelderFahrtenlog"];
    }

    public string TabHeaderMesswertText
    {
        get => _tabHeaderMesswerteText;
        set => SetProperty(ref _tabHeaderMesswerteText, value);
    }

    public string TabHeaderZusatzfelderBetriebsbuchText
    {
        get => _tabHeaderZusatzfelderBetriebsbuchText;
        set => SetProperty(ref _tabHeaderZusatzfelderBetriebsbuchText, value);
    }

    public string TabHeaderZusatzfelderFahrtenlogText
    {
        get => _tabHeaderZusatzfelderFahrtenlogText;
        set => SetProperty(ref _tabHeaderZusatzfelderFahrtenlogText, value);
    }

    public NavigationViewItem? SelectedNavigationViewItem
    {
        get => _selectedNavigationViewItem;
        set
        {
            // The old value must be captured before SetProperty replaces it, because
            // LoadDataOnTabChanged compares the previous tab with the new one.
            _lastSelectedNavigationViewItem = _selectedNavigationViewItem;
            SetProperty(ref _selectedNavigationViewItem, value);
            // Runs through the async try/catch wrapper with the busy callbacks on every
            // assignment. LoadDataOnTabChanged decides whether any loading is actually needed.
            _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(LoadDataOnTabChanged, AsyncTaskStarted, AsyncTaskEnded).Invoke();
        }
    }

    /// <summary>
    /// Casts the base content view model; this assumes the injected contentViewModel is always a
    /// KonfigurationBetriebsbuchDetailContentVm.
    /// </summary>
    public KonfigurationBetriebsbuchDetailContentVm DetailContentViewModel
        => (KonfigurationBetriebsbuchDetailContentVm)ContentViewModel;

    protected override async Task LoadAsync(int id)
    {
        ContentViewModel.Model = await _sambesiBackendClient
            .GetSingleAsync<KonfigurationBetriebsbuchDto>(
                $"{BackendUrl}/{id}",
                CancellationToken);

        // Measured values are counted in full, while the two extra-field headers count only
        // entries with IsAktiv set. For example, 3 active out of 5 entries gives "caption (3)".
        SetTabHeaderMesswerteText(ContentViewModel.Model.Messwerte.Count);
        SetTabHeaderZusatzfelderBetriebsbuchText(ContentViewModel.Model.ZusatzfelderBetriebsbucheintrag.Count(b => b.IsAktiv));
        SetTabHeaderZusatzfelderFahrtenlogText(ContentViewModel.Model.ZusatzfelderFahrtenlogeintrag.Count(b => b.IsAktiv));

        // Subscriptions are added on each load and removed in OnNavigatedFrom. The handlers keep
        // the header counts current while the user edits.
        DetailContentViewModel.Messwerte.CollectionChanged += MesswerteCollectionChanged;
        foreach(var betriebbucheintrag in DetailContentViewModel.Model.ZusatzfelderBetriebsbucheintrag)
        {
            betriebbucheintrag.PropertyChanged += ZusatzfeldBetriebsbuchItemChanged;
        }
        foreach (var betriebbucheintrag in DetailContentViewModel.Model.ZusatzfelderFahrtenlogeintrag)
        {
            betriebbucheintrag.PropertyChanged += ZusatzfeldFahrtenlogItemChanged;
        }
    }

    public override async Task<KonfigurationBetriebsbuchDto> 
        SaveOnBackgroundThreadAsync(KonfigurationBetriebsbuchDto dto)
    {
        // If the measured-value tab was never opened, dto.Messwerte is sent unchanged. Otherwise
        // it is rebuilt from the edited list, keeping only Id, MesswertId and the visibility flag.
        if (_isMesswertTabInitialized)
        {
            dto.Messwerte = DetailContentViewModel.Messwerte.Select(m =>
                new MesswertBetriebsbuchKonfigurationDto()
                {
                    Id = m.Id,
                    MesswertId = m.MesswertId,
                    IsInBetriebsbuchlisteVisible = m.IsInBetriebsbuchlisteVisible
                }).ToList();
        }

        await _sambesiBackendClient.PutAsync<KonfigurationBetriebsbuchDto>(
            BackendUrl, 
            dto,
            CancellationToken);

        // Published only after the PUT completes, so an exception from PutAsync means no event is
        // raised.
        _eventAggregator.GetEvent<BetriebsbuchKonfigurationChangedEvent>().Publish(dto.AnlageId);

        return dto;
    }

    private async Task LoadDataOnTabChanged()
    {
        // Loads only when moving onto the measured-value tab from a different tab and nothing has
        // been loaded yet. Leaving that tab and returning later does not reload, because the flag
        // is then true.
        if (_lastSelectedNavigationViewItem?.Tag.ToString() != nameof(KonfigurationBetriebsbuchMesswertContent) 
            && SelectedNavigationViewItem?.Tag.ToString() == nameof(KonfigurationBetriebsbuchMesswertContent)
            && !_isMesswertTabInitialized)
        { 
            string url = $"{BackendUrl}/{ContentViewModel.Model.Id}/messwert";

            var messwerte = await _sambesiBackendClient.GetAsync<MesswertBetriebsbuchKonfigurationListDto>(
                url,
                CancellationToken);

            DetailContentViewModel.Messwerte.Initialize(messwerte);
            // The flag is set only after Initialize returns, so a failed GET leaves it false and
            // the next selection of the tab retries.
            _isMesswertTabInitialized = true;
        }
    }

    private void SetTabHeaderMesswerteText(int messwertCount)
    {
        // A zero count shows the bare caption, for example 0 gives "caption" and 4 gives "caption
        // (4)". The two methods below follow the same rule.
        TabHeaderMesswertText = messwertCount > 0
            ? $"{_stringLocalizer["TabHeaderMesswerte"]} ({messwertCount})"
            : _stringLocalizer["TabHeaderMesswerte"];
    }

    private void SetTabHeaderZusatzfelderBetriebsbuchText(int eintragCount)
    {
        TabHeaderZusatzfelderBetriebsbuchText = eintragCount > 0
            ? $"{_stringLocalizer["TabHeaderZusatzfelderBetriebsbuch"]} ({eintragCount})"
            : _stringLocalizer["TabHeaderZusatzfelderBetriebsbuch"];
    }

    private void SetTabHeaderZusatzfelderFahrtenlogText(int eintragCount)
    {
        TabHeaderZusatzfelderFahrtenlogText = eintragCount > 0
            ? $"{_stringLocalizer["TabHeaderZusatzfelderFahrtenlog"]} ({eintragCount})"
            : _stringLocalizer["TabHeaderZusatzfelderFahrtenlog"];
    }

    private void MesswerteCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // The count is read from the sender. If the sender is not an ICollection, the header is
        // left as it was.
        if (sender is ICollection collection)
        {
            SetTabHeaderMesswerteText(collection.Count);
        }
    }

    private void ZusatzfeldBetriebsbuchItemChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only IsAktiv changes trigger a recount, and the recount covers the whole list rather
        // than adjusting by one.
        if (e.PropertyName == nameof(ZusatzfeldBetriebsbucheintragDto.IsAktiv))
        {
            SetTabHeaderZusatzfelderBetriebsbuchText(DetailContentViewModel.Model.ZusatzfelderBetriebsbucheintrag.Count(b => b.IsAktiv));
        }
    }

    private void ZusatzfeldFahrtenlogItemChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(ZusatzfeldFahrtenlogeintragDto.IsAktiv))
        {
            SetTabHeaderZusatzfelderFahrtenlogText(DetailContentViewModel.Model.ZusatzfelderFahrtenlogeintrag.Count(f => f.IsAktiv));
        }
    }

    public override void OnNavigatedFrom(NavigationContext navigationContext)
    {
        base.OnNavigatedFrom(navigationContext);

        // When the navigation carries "ToNestedDetail", the subscriptions are kept, so the counts
        // stay live when the user returns from the nested detail. Any other navigation detaches
        // every handler that LoadAsync attached.
        if (!navigationContext.Parameters.ContainsKey("ToNestedDetail") &&
            ContentViewModel is KonfigurationBetriebsbuchDetailContentVm viewModel)
        {
            viewModel.Messwerte.CollectionChanged -= MesswerteCollectionChanged;

            foreach(var betriebsbucheintrag in DetailContentViewModel.Model.ZusatzfelderBetriebsbucheintrag)
            {
                betriebsbucheintrag.PropertyChanged -= ZusatzfeldBetriebsbuchItemChanged;
            }
            foreach (var betriebsbucheintrag in DetailContentViewModel.Model.ZusatzfelderFahrtenlogeintrag)
            {
                betriebsbucheintrag.PropertyChanged -= ZusatzfeldFahrtenlogItemChanged;
            }
        }
    }
}
