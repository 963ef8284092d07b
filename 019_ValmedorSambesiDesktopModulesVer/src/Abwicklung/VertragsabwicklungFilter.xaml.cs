/*
 * Code-behind for a filter sidebar that loads its XAML layout and exposes its DataContext, cast to
 * the filter view model, as ViewModel.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

public sealed partial class VertragsabwicklungFilter : ContentSidebarView
{
    public VertragsabwicklungFilter()
    {
        InitializeComponent();
    }

    public VertragsabwicklungFilterVm ViewModel => (VertragsabwicklungFilterVm)DataContext;
}
