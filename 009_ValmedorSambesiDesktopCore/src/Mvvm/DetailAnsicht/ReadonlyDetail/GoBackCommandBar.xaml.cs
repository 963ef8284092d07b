/*
 * Code-behind for a command bar view that only initializes its XAML-defined components.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.ReadonlyDetail;

public sealed partial class GoBackCommandBar : CommandBarView
{
    public GoBackCommandBar()
    {
        InitializeComponent();
    }
}
