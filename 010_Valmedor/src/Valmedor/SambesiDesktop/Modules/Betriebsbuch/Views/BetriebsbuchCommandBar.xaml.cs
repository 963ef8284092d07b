/*
 * Command bar of the logbook container. ViewModel casts DataContext, so that must be a
 * ContainerBetriebsbuchVm.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;

public sealed partial class BetriebsbuchCommandBar : CommandBarView
{
    public BetriebsbuchCommandBar()
    {
        InitializeComponent();
    }

    public ContainerBetriebsbuchVm ViewModel => (ContainerBetriebsbuchVm)DataContext;
}
