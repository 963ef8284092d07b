/*
 * Code-behind for a WinUI user control: the constructor loads the control's XAML layout, and the
 * ViewModel property exposes whatever DataContext the control has been given as a
 * BetriebsbuchZusatzinfosVm.
 */
using CommunityToolkit.WinUI.UI.Controls.Layout;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch;
using Microsoft.UI.Xaml.Controls.Primitives;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.ViewModels;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Fahrt;
using Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views.Personal;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace Valmedor.SambesiDesktop.Modules.Betriebsbuch.Views;

public sealed partial class BetriebsbuchZusatzinfos : UserControl
{
    public BetriebsbuchZusatzinfos()
    {
        // Builds the element tree declared in the matching XAML, so named elements are only usable
        // after this call.
        this.InitializeComponent();
    }

    /// <summary>
    /// A null DataContext yields null, but a DataContext of any other type makes this direct cast
    /// throw InvalidCastException.
    /// </summary>
    public BetriebsbuchZusatzinfosVm? ViewModel => (BetriebsbuchZusatzinfosVm?)this.DataContext;
}
