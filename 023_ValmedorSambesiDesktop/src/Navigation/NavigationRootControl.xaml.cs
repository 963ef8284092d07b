using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Prism.Ioc;

namespace Valmedor.SambesiDesktop.Navigation;

/// <summary>
/// The module menu around the navigation, command and main regions, and the sidebar.
/// </summary>
public sealed partial class NavigationRootControl : UserControl
{
    /// <summary>
    /// Each sidebar view is made once per view model and lives as long as the view model does.
    /// </summary>
    private readonly ConditionalWeakTable<object, PivotItem> _sidebarItems = new();
    private NavigationRootControlVm _viewModel;

    public NavigationRootControl()
    {
        InitializeComponent();
        DataContextChanged += OnDataContextChanged;
    }

    public NavigationRootControlVm ViewModel => (NavigationRootControlVm)DataContext;

    private void OnDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
    {
        if (args.NewValue is NavigationRootControlVm viewModel && viewModel != _viewModel)
        {
            _viewModel = viewModel;
            viewModel.PropertyChanged += OnViewModelPropertyChanged;
        }
    }

    private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName != nameof(NavigationRootControlVm.SidebarTabs))
        {
            return;
        }
        SidebarPivot.Items.Clear();
        foreach (var tab in _viewModel.SidebarTabs)
        {
            var item = _sidebarItems.GetValue(tab.ViewModel ?? tab.View, _ => new PivotItem { Content = CreateSidebarView(tab) });
            item.Header = tab.Action.ToString();
            SidebarPivot.Items.Add(item);
        }
        SidebarPivot.SelectedIndex = _viewModel.SelectedSidebarTab == null ? -1 : _viewModel.SidebarTabs.ToList().IndexOf(_viewModel.SelectedSidebarTab);
    }

    /// <summary>
    /// The view comes from the container; its DataContext is the view model the sidebar chose for it.
    /// </summary>
    private static FrameworkElement CreateSidebarView(NavigationRootControlVm.SidebarTab tab)
    {
        var view = (FrameworkElement)ContainerLocator.Container.Resolve(tab.View);
        view.DataContext = tab.ViewModel;
        return view;
    }
}
