/*
 * Base view that owns one command bar instance and shows it in CommandRegion while this view is
 * the navigation target. The bar is added on arrival and removed on departure, but only if it is
 * still active there. The view model is held as the control's DataContext, and CanNavigateAway
 * defers to it when it is a ContentViewModel.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Controls;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Core.Mvvm;

public class ContentWithCommandBarView<T, TViewModel> : BlockingUiControl<TViewModel>,
    IContentWithCommandBarView<T, TViewModel>, IContentWithCommandBarBehavior
    where T : ICommandBarView, new() where TViewModel : RegionMemberViewModel
{
    protected IRegionManager RegionManager { get; }

    public TViewModel ViewModel
    {
        // The cast throws if the DataContext is later replaced by an object of another type.
        get => (TViewModel)DataContext;
        private set => DataContext = value;
    }

    public T CommandBar { get; } = new();
    public ICommandBarView CommandBarView => CommandBar;

    RegionMemberViewModel IContentWithCommandBarBehavior.ViewModel => ViewModel;

    public ContentWithCommandBarView(IRegionManager regionManager, TViewModel viewModel) : base(viewModel)
    {
        ViewModel = viewModel;
        RegionManager = regionManager;
    }

    public virtual bool IsNavigationTarget(NavigationContext navigationContext)
    {
        return true;
    }

    public virtual void OnNavigatedFrom(NavigationContext navigationContext)
    {
        var viewRegion = RegionManager.Regions["CommandRegion"];
        if (viewRegion.ActiveViews.Contains(CommandBar))
        {
            // The Contains check skips the removal when the bar is no longer among the region's
            // active views.
            viewRegion.Remove(CommandBar);
        }
    }

    public virtual void OnNavigatedTo(NavigationContext navigationContext)
    {
        RegionManager.Regions["CommandRegion"].Add(CommandBar);
    }

    public bool CanNavigateAway()
    {
        // A view model that is not a ContentViewModel never blocks navigation.
        return ViewModel is not ContentViewModel contentViewModel || contentViewModel.CanNavigateAway();
    }
}
