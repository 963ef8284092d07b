/*
 * One-shot attached trigger for a Syncfusion SfTreeView. Setting ShouldScroll to true scrolls the
 * tree item currently selected in the view model to the center of the view. The flag is then reset
 * to false, so the next true is again a change that fires the callback.
 */
namespace Valmedor.SambesiDesktop.Core.Behaviours;

using Microsoft.UI.Xaml;

using Syncfusion.UI.Xaml.TreeView;

public sealed class SfTreeViewScrollBehavior
{
    public static readonly DependencyProperty ShouldScrollProperty =
        DependencyProperty.RegisterAttached(
            "ShouldScroll",
            typeof(bool),
            typeof(SfTreeViewScrollBehavior),
            new PropertyMetadata(false, OnShouldScrollChanged));

    public static bool GetShouldScroll(DependencyObject obj)
    {
        return (bool)obj.GetValue(ShouldScrollProperty);
    }

    public static void SetShouldScroll(DependencyObject obj, bool value)
    {
        obj.SetValue(ShouldScrollProperty, value);
    }

    private static void OnShouldScrollChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // A false value returns at once, including the reset below.
        if (d is not SfTreeView sfTreeView || (bool)(e.NewValue!) == false)
        {
            return;
        }

        if (sfTreeView.DataContext is AnlageBaum.NavigationAnlageBaumVm
            {
                SelectedAnlageKnotenTreeItem: not null
            } vm)
        {
            sfTreeView.BringIntoView(vm.SelectedAnlageKnotenTreeItem,
                true,
                true,
                ScrollToPosition.Center);
        }

        // The reset also runs when nothing was scrolled, for example when no item is selected.
        SetShouldScroll(sfTreeView, false);
    }
}
