/*
 * View that ContentWithNavigationViewModel checks for to tell whether its nested region still
 * needs emptying.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;

namespace Valmedor.SambesiDesktop.Core.Mvvm;

public sealed partial class EmptyView : UserControl
{
    public EmptyView()
    {
        InitializeComponent();
    }
}
