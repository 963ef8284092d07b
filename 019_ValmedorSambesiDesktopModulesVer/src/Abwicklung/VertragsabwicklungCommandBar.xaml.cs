/*
 * Code-behind for a command bar view that loads its XAML and exposes its DataContext cast to
 * ContainerVertragsabwicklungVm, so a DataContext of another type fails when ViewModel is read.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Prism.Ioc;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

public partial class VertragsabwicklungCommandBar : CommandBarView
{
    public VertragsabwicklungCommandBar()
    {
        InitializeComponent();
    }

    public ContainerVertragsabwicklungVm ViewModel => (ContainerVertragsabwicklungVm)DataContext;
}
