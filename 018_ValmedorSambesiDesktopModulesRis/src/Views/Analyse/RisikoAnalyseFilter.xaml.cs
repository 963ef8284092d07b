/*
 * Code-behind for the RisikoAnalyseFilter sidebar view; the constructor only loads its XAML
 * content.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;


namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse;

public sealed partial class RisikoAnalyseFilter : ContentSidebarView
{
    public RisikoAnalyseFilter()
    {
        InitializeComponent();
    }
}
