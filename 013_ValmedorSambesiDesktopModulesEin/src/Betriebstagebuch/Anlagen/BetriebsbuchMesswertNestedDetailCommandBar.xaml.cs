/*
 * Code-behind for the command bar of the Betriebsbuch Messwert nested detail; it loads its XAML
 * and exposes its DataContext cast to BetriebsbuchMesswertNestedDetailVm.
 */
using Microsoft.UI.Xaml;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

public sealed partial class BetriebsbuchMesswertNestedDetailCommandBar
{
    public BetriebsbuchMesswertNestedDetailCommandBar()
    {
        InitializeComponent();
    }

    public BetriebsbuchMesswertNestedDetailVm ViewModel => (BetriebsbuchMesswertNestedDetailVm)DataContext;
}
