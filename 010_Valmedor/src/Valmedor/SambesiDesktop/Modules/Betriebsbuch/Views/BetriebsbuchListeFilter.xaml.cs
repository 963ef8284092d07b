/*
 * Code-behind for a sidebar filter view that loads its XAML and exposes its DataContext, cast, as
 * the filter view model.
 */
using Microsoft.UI.Xaml;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;

public sealed partial class BetriebsbuchListeFilter : ContentSidebarView
{
    public BetriebsbuchListeFilter()
    {
        InitializeComponent();
    }

    public BetriebsbuchListeFilterVm ViewModel
        => (BetriebsbuchListeFilterVm)DataContext;
}
