/*
 * Code-behind of the task history filter sidebar; ViewModel casts DataContext to
 * AufgabenHistorieListeFilterVm.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Historie.Aufgaben;

public sealed partial class AufgabenHistorieListeFilter : ContentSidebarView
{
    public AufgabenHistorieListeFilter()
    {
        InitializeComponent();
    }

    public AufgabenHistorieListeFilterVm ViewModel => (AufgabenHistorieListeFilterVm)DataContext;
}
