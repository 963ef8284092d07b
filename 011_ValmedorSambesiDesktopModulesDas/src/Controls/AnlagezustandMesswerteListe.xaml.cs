/*
 * Code-behind for a list of measured values in the plant-state dashboard. It reads its view model
 * from DataContext. It forwards the Enter accelerator to the view model's keyboard command. A
 * right-tap selects the item under the pointer, and pointer enter and exit swap a row border's
 * background between two application brushes.
 */
namespace Valmedor.SambesiDesktop.Modules.Dashboard.Controls;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Valmedor.SambesiDesktop.Modules.Dashboard.Views.Anlagezustand;

internal sealed partial class AnlagezustandMesswerteListe
{
    public AnlagezustandMesswerteListe()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// The cast throws if DataContext holds any other type, and a null DataContext makes every
    /// handler below fail when it calls into the view model.
    /// </summary>
    public AnlagezustandMesswerteListeWidgetVm ViewModel => (AnlagezustandMesswerteListeWidgetVm)this.DataContext;

    private void KeyboardAccelerator_EnterInvoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
    {
        this.ViewModel.MesswertAnzeigenWithKeyboardCommand.Execute();
    }

    private void MesswerteListeItem_OnRightTapped(object sender, RightTappedRoutedEventArgs e)
    {
        // The original source is the element under the pointer, and its DataContext is the row's
        // item, so that row becomes selected. Taps on elements without an item DataContext leave
        // the selection unchanged.
        if (e.OriginalSource is FrameworkElement { DataContext: AnlagezustandMesswerteListeItemVm item })
        {
            this.ViewModel.SelectedItem = item;
        }
    }

    private void MesswerteListeItem_OnPointerEntered(object sender, PointerRoutedEventArgs e)
    {
        if (sender is Border border)
        {
            // Only Border senders are recolored. The exited handler must restore the matching
            // normal brush, or the row keeps its hover color.
            border.Background = (SolidColorBrush)Application.Current.Resources["DashboardItemHoverBackgroundBrush"];
        }
    }

    private void MesswerteListeItem_OnPointerExited(object sender, PointerRoutedEventArgs e)
    {
        if (sender is Border border)
        {
            border.Background = (SolidColorBrush)Application.Current.Resources["DashboardItemNormalBackgroundBrush"];
        }
    }
}
