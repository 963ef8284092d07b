/*
 * Code-behind for the Planung list filter sidebar; its constructor only loads the markup.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung;

/// <summary>
/// Code-behind PlanungenListeFilterView
/// </summary>
public sealed partial class PlanungListeFilter : ContentSidebarView
{
    public PlanungListeFilter()
    {
        InitializeComponent();
    }
}
