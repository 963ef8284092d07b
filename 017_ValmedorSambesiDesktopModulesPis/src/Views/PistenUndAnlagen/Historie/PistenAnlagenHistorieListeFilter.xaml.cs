/*
 * Code-behind of the status history filter sidebar; ViewModel casts DataContext to
 * PistenAnlagenHistorieListeFilterVm.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Historie;

/// <summary>
/// Sidebar filter of the status history (period).
/// </summary>
public sealed partial class PistenAnlagenHistorieListeFilter : ContentSidebarView
{
    public PistenAnlagenHistorieListeFilter()
    {
        InitializeComponent();
    }

    public PistenAnlagenHistorieListeFilterVm ViewModel => (PistenAnlagenHistorieListeFilterVm)DataContext;
}
