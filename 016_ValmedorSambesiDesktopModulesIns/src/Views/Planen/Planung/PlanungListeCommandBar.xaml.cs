/*
 * Code-behind for the Planung list command bar; its constructor only loads the markup.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Planung;

/// <summary>
/// Code-behind PlanungenListeCommandBarView
/// </summary>
public sealed partial class PlanungListeCommandBar
{
    public PlanungListeCommandBar()
    {
        InitializeComponent();
    }
}
