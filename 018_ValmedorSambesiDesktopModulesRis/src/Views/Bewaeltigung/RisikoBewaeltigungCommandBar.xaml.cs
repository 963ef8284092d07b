/*
 * Code-behind of the risk-handling command bar; it only loads its XAML.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung;

public sealed partial class RisikoBewaeltigungCommandBar : CommandBarView
{
    public RisikoBewaeltigungCommandBar()
    {
        InitializeComponent();
    }
}
