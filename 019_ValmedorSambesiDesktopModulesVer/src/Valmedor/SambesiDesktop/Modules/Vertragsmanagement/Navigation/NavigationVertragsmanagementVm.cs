/*
 * Loads the contract parties once, sorts them, groups them into Mandanten and other parties, and
 * passes the user's choice on to the list screens. The selection is not kept in a field here. It
 * lives in the shared IVertragsparteiInfoService, so every screen reads the same value. A change
 * is written to that service first, then PropertyChanged is raised and
 * SelectedVertragsparteiChangedEvent published, so handlers that read the service already see the
 * new party. Loading starts only on the first activation.
 */
using System.Collections.ObjectModel;
using Prism.Events;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Vertragsmanagement.Erfassung;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Navigation;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Events;
using Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Navigation;

/// <summary>
/// Loads the contract parties, the Mandanten first, and tells the screens which party the user selected
/// (IVertragsparteiInfoService, SelectedVertragsparteiChangedEvent).
/// </summary>
public class NavigationVertragsmanagementVm : NavigationViewModel
{
    private const string VertragsparteiUrl = "vertragsmanagement/vertragspartei";

    private readonly ISambesiBackendClient _sambesiBackendClient;
    private readonly IEventAggregator _eventAggregator;
    private readonly IVertragsparteiInfoService _vertragsparteiInfoService;
    private readonly CommandCreatorAsync _commandCreatorAsync;
    private bool _isLoaded;

    public NavigationVertragsmanagementVm(ISambesiBackendClient sambesiBackendClient, IEventAggregator eventAggregator,
        IVertragsparteiInfoService vertragsparteiInfoService, CommandCreatorAsync commandCreatorAsync)
    {
        _sambesiBackendClient = sambesiBackendClient;
        _eventAggregator = eventAggregator;
        _vertragsparteiInfoService = vertragsparteiInfoService;
        _commandCreatorAsync = commandCreatorAsync;
    }

    public ObservableCollection<MandantGroup> Gruppen { get; } = new();

    public VertragsparteiDto? SelectedVertragspartei
    {
        get => _vertragsparteiInfoService.SelectedVertragspartei;
        set
        {
            // Compared by reference: another DTO instance with the same content still counts as a
            // change and publishes the event, while null replacing null returns early.
            if (ReferenceEquals(_vertragsparteiInfoService.SelectedVertragspartei, value))
            {
                return;
            }

            _vertragsparteiInfoService.SelectedVertragspartei = value;
            RaisePropertyChanged();
            _eventAggregator.GetEvent<SelectedVertragsparteiChangedEvent>().Publish();
        }
    }

    /// <summary>
    /// The parties are loaded the first time a screen shows the navigation.
    /// </summary>
    public override void OnActivated()
    {
        if (_isLoaded)
        {
            return;
        }

        // Set before the load starts, so an activation while it runs starts no second load; the
        // flag is never reset, so a failed load is not repeated here.
        _isLoaded = true;
        // The trailing () starts the wrapped load, and OnActivated returns without awaiting it.
        _commandCreatorAsync.DefaultTryCatchWrapperAsync.TryAsync(LoadAsync, AsyncTaskStarted, AsyncTaskEnded)();
    }

    public async Task LoadAsync()
    {
        var vertragsparteien = await _sambesiBackendClient.GetAsync<VertragsparteiDto>(VertragsparteiUrl, CancellationToken);
        // Sorting comes before grouping because GroupBy keeps the element order within each group,
        // and descending on the bool key puts the Mandanten (true) first. Example: A (Mandant, 2),
        // B (no Mandant, 1) and C (Mandant, 1) give [C, A], then [B].
        var gruppen = vertragsparteien
            .OrderBy(p => p.SortNumber).ThenBy(p => p.Bezeichnung)
            .GroupBy(p => p.IsMandant)
            .OrderByDescending(g => g.Key)
            .Select(g => new MandantGroup(g.Key, g));
        Gruppen.Initialize(gruppen);
    }
}
