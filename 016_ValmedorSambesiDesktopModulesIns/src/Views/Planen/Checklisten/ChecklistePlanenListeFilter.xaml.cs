/*
 * Code-behind for the checklist planning filter sidebar; it only loads its XAML markup.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.Checklisten;

public sealed partial class ChecklistePlanenListeFilter : ContentSidebarView
{
    public ChecklistePlanenListeFilter()
    {
        InitializeComponent();
    }
}
