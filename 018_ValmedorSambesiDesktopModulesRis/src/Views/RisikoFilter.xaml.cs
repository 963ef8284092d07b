/*
 * Code-behind for the risk filter control; Submodul passes straight through to the DataContext,
 * which must be a RisikoFilterVm for the cast to succeed.
 */
using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.Enums;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views;

public sealed partial class RisikoFilter : UserControl
{
    public RisikoFilter()
    {
        InitializeComponent();
    }

    public ERisikoManagementSubmodul Submodul
    {
        get => ((RisikoFilterVm)DataContext).Submodul;
        set => ((RisikoFilterVm)DataContext).Submodul = value;
    }
}
