/*
 * Wraps a user control's content in a loading control that can block it while the view model is
 * busy. The constructor stores the view model and stops there if its busy mode is NoBusyControl.
 * Otherwise it subscribes to the view model's property changes and to the Loading event. On
 * loading, the original content moves into the loading control, which takes its place, and every
 * later IsBusy change is pushed to it.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using System.ComponentModel;

namespace Valmedor.SambesiDesktop.Core.Controls;

[ContentProperty(Name = nameof(Content))]
public abstract class BlockingUiControl<TViewModel> : UserControl
    where TViewModel : SambesiViewModel
{
    /// <summary>
    /// Created once per control and reused across loads, so the swapped-in content keeps a single
    /// host.
    /// </summary>
    private readonly ValmedorLoadingControl _loadingControl = new();

    protected BlockingUiControl(TViewModel viewModel)
    {
        ViewModel = viewModel;

        if (viewModel.BusyMode == EBusyMode.NoBusyControl)
        {
            return;
        }

        viewModel.PropertyChanged += ViewModelOnPropertyChanged;
        Loading += BlockingUiControlOnLoading;
    }

    private TViewModel ViewModel { get; }

    private void BlockingUiControlOnLoading(FrameworkElement sender, object args)
    {
        // Loading can fire again, for example when the control is re-added to the tree; without
        // this check the loading control would become its own blocking content.
        if (Content ==_loadingControl)
        {
            return;
        }

        // Read the original content before Content is replaced, or it would be lost.
        var content = Content;
        Content = _loadingControl;
        _loadingControl.BlockingContent = content;
        _loadingControl.BusyMode = ViewModel.BusyMode;
    }

    private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Other property changes are ignored; only IsBusy affects the overlay.
        if (!e.HasPropertyChanged(nameof(SambesiViewModel.IsBusy)))
        {
            return;
        }

        UpdateIsBusy();
    }

    private void UpdateIsBusy()
    {
        _loadingControl.IsBusy = ViewModel.IsBusy;
    }
}
