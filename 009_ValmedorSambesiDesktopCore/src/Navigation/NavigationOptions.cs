using Prism.Regions;

namespace Valmedor.SambesiDesktop.Core.Navigation;

/// <summary>
/// Describes one forward navigation for INavigator: target region and view, parameters and callback.
/// </summary>
public class NavigationOptions
{
	private const string MainRegion = "MainRegion";

	private NavigationOptions(Type viewType, string regionName)
	{
		ViewType = viewType;
		RegionName = regionName;
	}

	public string RegionName { get; }

	public Type ViewType { get; }

	public bool IsModulSubmodulContainer { get; private set; }

	public Action<NavigationResult>? NavigationCallback { get; private set; }

	public NavigationParameters Parameters { get; } = new();

	public static NavigationOptions For<TView>(string regionName) => new(typeof(TView), regionName);

	public static NavigationOptions ForType(Type viewType, string regionName = MainRegion) => new(viewType, regionName);

	public static NavigationOptions ForAdd<TView>(string regionName = MainRegion) => For<TView>(regionName);

	/// <summary>
	/// The detail reads the id under "IdForEdit" (as DetailAnsichtService passes it).
	/// </summary>
	public static NavigationOptions ForEdit<TView>(int id, string regionName = MainRegion) =>
		For<TView>(regionName).WithNavigationParameter("IdForEdit", id);

	/// <summary>
	/// The detail reads the ids under "IdsForMultiEdit" (as DetailAnsichtService passes them).
	/// </summary>
	public static NavigationOptions ForMultiEdit<TView>(List<int> ids, string regionName = MainRegion) =>
		For<TView>(regionName).WithNavigationParameter("IdsForMultiEdit", ids);

	/// <summary>
	/// A module/submodule container shown in the main region.
	/// </summary>
	public static NavigationOptions ForContainer(Type containerView) =>
		new(containerView, MainRegion) { IsModulSubmodulContainer = true };

	public NavigationOptions WithNavigationParameter<TValue>(string key, TValue value)
	{
		Parameters.Add(key, value);
		return this;
	}

	public NavigationOptions WithNavigationCallback(Action<NavigationResult> navigationCallback)
	{
		NavigationCallback = navigationCallback;
		return this;
	}

	/// <summary>
	/// Opens the view as nested detail of the owner view model, which stays alive meanwhile.
	/// </summary>
	public NavigationOptions ToNestedDetail(Type ownerViewModelType) =>
		WithNavigationParameter("ToNestedDetail", ownerViewModelType.Name);

	/// <summary>
	/// Nested detail of TOwnerVm that hands its selected item back through "CallbackAction".
	/// </summary>
	public NavigationOptions NestedDetailReturnsTo<TOwnerVm, TResult>(Action<TResult> callbackAction) =>
		ToNestedDetail(typeof(TOwnerVm)).WithNavigationParameter("CallbackAction", callbackAction);

	/// <summary>
	/// Nested detail of TOwnerVm that hands its selected items back through "CallbackAction".
	/// </summary>
	public NavigationOptions NestedDetailReturnsTo<TOwnerVm, TResult>(Action<IEnumerable<TResult>> callbackAction) =>
		ToNestedDetail(typeof(TOwnerVm)).WithNavigationParameter("CallbackAction", callbackAction);

	/// <summary>
	/// The container opens the given tab (read under "TabNavigation" by ContainerWithNavigationViewModel).
	/// </summary>
	public NavigationOptions ToTab(TabNavigationOptions tabNavigationOptions) =>
		WithNavigationParameter("TabNavigation", tabNavigationOptions);
}
