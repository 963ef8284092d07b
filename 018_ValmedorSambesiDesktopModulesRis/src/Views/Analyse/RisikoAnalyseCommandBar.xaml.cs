/*
 * Code-behind for a command bar view whose parameterless constructor only loads its XAML markup.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Analyse;

public sealed partial class RisikoAnalyseCommandBar : CommandBarView
{
    public RisikoAnalyseCommandBar()
    {
        InitializeComponent();
    }
}
