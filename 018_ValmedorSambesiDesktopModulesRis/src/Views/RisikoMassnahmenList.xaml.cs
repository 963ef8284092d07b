/*
 * Code-behind that builds the control's XAML tree and exposes its DataContext as a typed view
 * model.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views;

public sealed partial class RisikoMassnahmenList : UserControl
{
    public RisikoMassnahmenList()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Cast on every read: a null DataContext yields null, and any other type throws
    /// InvalidCastException.
    /// </summary>
    public RisikoMassnahmenListVm ViewModel => (RisikoMassnahmenListVm)DataContext;
}
