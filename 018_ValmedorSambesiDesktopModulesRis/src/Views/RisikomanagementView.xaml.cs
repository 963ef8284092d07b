/*
 * Code-behind that builds the control's XAML-defined element tree in the constructor and exposes
 * whatever DataContext the host assigns as a RisikomanagementVm.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Valmedor.SambesiDesktop.Modules.Risikomanagement.ViewModels;
using Syncfusion.Data;
using Syncfusion.Data.Extensions;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.DataGrid.Helpers;
using Windows.ApplicationModel;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views;

public sealed partial class RisikomanagementView : UserControl
{
    public RisikomanagementView()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Not cached: each read recasts the current DataContext, so it follows later reassignments,
    /// and a mismatched type throws InvalidCastException.
    /// </summary>
    public RisikomanagementVm ViewModel => (RisikomanagementVm)DataContext;
}
