/*
 * Code-behind for the checklist planning list command bar; it only loads its XAML markup.
 */
using Valmedor.SambesiDesktop.Core.Helper;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten;

public sealed partial class ChecklistePlanenListeCommandBar : CommandBarView
{
    public ChecklistePlanenListeCommandBar()
    {
        InitializeComponent();
    }
}
