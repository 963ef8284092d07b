/*
 * Fills in a command bar's content view model when a view that carries a command bar becomes
 * active in a Prism region, so the bar binds to the same view model as its view.
 */
using System.Collections.Specialized;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Behaviours;

public class CommandBarRegionBehavior : RegionBehavior
{
	public const string BehaviorKey = "CommandBarRegionBehavior";

	protected override void OnAttach()
	{
		Region.ActiveViews.CollectionChanged += ActiveViews_CollectionChanged;
	}

	private void ActiveViews_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
	{
		// Only add action is interesting
		if (e.Action != NotifyCollectionChangedAction.Add)
		{
			return;
		}

		if (e.NewItems == null)
		{
			return;
		}

		foreach (var item in e.NewItems)
		{
			if (item is not IContentWithCommandBarBehavior { CommandBarView: { } commandBarView } view)
			{
				continue;
			}

			// A view model already set on the command bar is kept, so activating the view again
			// does not overwrite it.
			if (view.ViewModel is not null && commandBarView.ContentViewModel is null)
			{
				commandBarView.ContentViewModel = view.ViewModel;
			}
		}
	}
}
