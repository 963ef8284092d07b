/*
 * Code-behind for a XAML user control that loads its markup when built and exposes its DataContext
 * as a typed IntervallWoechentlichContentVm.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml.Navigation;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;

public sealed partial class IntervallWoechentlichContent : UserControl
{
    public IntervallWoechentlichContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The cast runs on each read: a null DataContext gives null, and any other type throws
    /// InvalidCastException.
    /// </summary>
    public IntervallWoechentlichContentVm ViewModel => (IntervallWoechentlichContentVm)DataContext;
}
