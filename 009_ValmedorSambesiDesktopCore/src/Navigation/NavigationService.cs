/*
 * Drives Prism region navigation by view type and manages the navigation pane. NavigateTo and
 * NavigateBack record the direction, then either request navigation by the view's type name or
 * step the region journal back. Containers flagged as module/submodule have their journal cleared
 * after a successful navigation. ActivateViewOnNavigationRegion adds and activates a view in
 * "NavigationRegion", remembers it with its enabled flag, and publishes that the pane is visible.
 * DeactivateViewOnNavigationRegion undoes this, and it publishes hidden only once no active view
 * is left. The remembered view and flag are shared state that SetNavigationViewIsEnabledState also
 * writes.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Events;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Core.Navigation;

/// <summary>
/// Navigates the Prism regions by view type (views are registered for navigation under their type name) and shows
/// the navigation views in "NavigationRegion".
/// </summary>
public class NavigationService : INavigationService
{
	private const string MainRegion = "MainRegion";
	private const string NavigationRegion = "NavigationRegion";

	private readonly IRegionManager _regionManager;
	private readonly IEventAggregator _eventAggregator;
	/// <summary>
	/// The navigation view activated last; it is cleared only when that same instance is
	/// deactivated.
	/// </summary>
	private INavigationView? _activeNavigationView;
	/// <summary>
	/// Enabled state pushed into the active view's NavigationViewModel; every activation overwrites
	/// it with its own configuration.
	/// </summary>
	private bool _isNavigationViewEnabled = true;

	public NavigationService(IRegionManager regionManager, IEventAggregator eventAggregator)
	{
		_regionManager = regionManager;
		_eventAggregator = eventAggregator;
	}

	/// <summary>
	/// Set before each request is made, so a view that is navigated to can read whether it was
	/// reached forward or by going back.
	/// </summary>
	public ENavigationDirection LastNavigationDirection { get; private set; } = ENavigationDirection.Forward;

	public void NavigateTo(string regionName, Type view) => NavigateTo(regionName, view, false, null, new NavigationParameters());

	public void NavigateTo(string regionName, Type view, NavigationParameters navigationParameters) =>
		NavigateTo(regionName, view, false, null, navigationParameters);

	public void NavigateTo(string regionName, Type view, Action<NavigationResult> navigationCallback) =>
		NavigateTo(regionName, view, false, navigationCallback, new NavigationParameters());

	public void NavigateTo(string regionName, Type view, bool isModulSubmodulContainer, Action<NavigationResult>? navigationCallback,
		NavigationParameters navigationParameters)
	{
		LastNavigationDirection = ENavigationDirection.Forward;
		// The target is looked up by the type's short name; for example typeof(FahrtDetail)
		// becomes "FahrtDetail". A null parameter set is replaced by an empty one.
		_regionManager.RequestNavigate(regionName, view.Name, result =>
		{
			// A new module container starts its own history: going back never leaves the module.
			if (isModulSubmodulContainer && result.Result == true)
				_regionManager.Regions[regionName].NavigationService.Journal.Clear();
			// The caller's callback runs after any journal clearing, whether the navigation
			// succeeded or failed.
			navigationCallback?.Invoke(result);
		}, navigationParameters ?? new NavigationParameters());
	}

	public void NavigateBack(string regionName) => NavigateBack(regionName, null);

	public void NavigateBack(string regionName, Action? navigationCallback)
	{
		LastNavigationDirection = ENavigationDirection.Backward;
		var journal = _regionManager.Regions[regionName].NavigationService.Journal;
		// With no history the journal is left as it is, but the callback below still runs.
		if (journal.CanGoBack)
			journal.GoBack();
		navigationCallback?.Invoke();
	}

	public void NavigateToMainRegion(Type view, NavigationParameters navigationParameters) =>
		NavigateTo(MainRegion, view, navigationParameters);

	public void NavigateToMainRegion(Type view, Action<NavigationResult> navigationCallback) =>
		NavigateTo(MainRegion, view, navigationCallback);

	public void NavigateToEmptyView(string regionName) => NavigateTo(regionName, typeof(EmptyView));

	public void ActivateViewOnNavigationRegion(INavigationView view, bool isEnabled) =>
		ActivateViewOnNavigationRegion(view, new NavigationViewConfiguration(isEnabled));

	/// <summary>
	/// Adds the view to the navigation region once, activates it and shows the navigation pane.
	/// </summary>
	public void ActivateViewOnNavigationRegion(INavigationView view, NavigationViewConfiguration configuration)
	{
		var region = _regionManager.Regions[NavigationRegion];
		// Add runs only for a view that is not yet in the region, so activating the same view
		// again only re-activates it.
		if (!region.Views.Contains(view))
			region.Add(view);
		region.Activate(view);
		_activeNavigationView = view;
		_isNavigationViewEnabled = configuration.IsEnabled;
		ApplyIsEnabled();
		_eventAggregator.GetEvent<NavigationVisibilityChangedEvent>().Publish(true);
	}

	/// <summary>
	/// Deactivates the view; the navigation pane hides when no navigation view is left active.
	/// </summary>
	public void DeactivateViewOnNavigationRegion(INavigationView view)
	{
		var region = _regionManager.Regions[NavigationRegion];
		if (region.ActiveViews.Contains(view))
			region.Deactivate(view);
		if (ReferenceEquals(_activeNavigationView, view))
			_activeNavigationView = null;
		// This check comes after the deactivation, so another navigation view that is still active
		// keeps the pane visible.
		if (!region.ActiveViews.Any())
			_eventAggregator.GetEvent<NavigationVisibilityChangedEvent>().Publish(false);
	}

	public void SetNavigationViewIsEnabledState(bool isEnabled)
	{
		// With no active view the flag is only stored, and the next activation replaces it with
		// its own configuration.
		_isNavigationViewEnabled = isEnabled;
		ApplyIsEnabled();
	}

	private void ApplyIsEnabled()
	{
		// If there is no active view, or its DataContext is not a NavigationViewModel, the flag
		// stays stored but is not applied.
		if (_activeNavigationView?.DataContext is NavigationViewModel navigationViewModel)
			navigationViewModel.IsEnabled = _isNavigationViewEnabled;
	}
}
