namespace Valmedor.SambesiDesktop.Core.Navigation;

/// <summary>
/// Describes one backward navigation for INavigator: the region and what runs afterwards.
/// </summary>
public class BackwardNavigationOptions
{
	private BackwardNavigationOptions(string regionName)
	{
		RegionName = regionName;
	}

	public string RegionName { get; }

	public Action? NavigationCallback { get; private set; }

	public static BackwardNavigationOptions In(string regionName) => new(regionName);

	public static BackwardNavigationOptions InMainRegion() => new("MainRegion");

	public BackwardNavigationOptions WithNavigationCallback(Action navigationCallback)
	{
		NavigationCallback = navigationCallback;
		return this;
	}
}
