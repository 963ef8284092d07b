using Microsoft.UI.Xaml;

namespace Valmedor.SambesiDesktop.Core.Extensions;
/// <summary>
/// Attached property that marks Syncfusion grid columns to be left out of the column chooser. The
/// default false keeps them listed.
/// </summary>
public class GridColumnVisibilityExtension
{
    //wir können nur diese erweiterung über einen attached property lösen, weil syncfusion nur generische grid objekte zulässt weshalb ich die syncfusion property nicht extenden kann
    //verwendung siehe "<s:GridTextColumn x:Name="OrdnungsnummerColumn" gext:GridColumnVisibilityExtension.IsHiddenInColumnChooser="True">" etc.
    public static readonly DependencyProperty IsHiddenInColumnChooserProperty =
            DependencyProperty.RegisterAttached(
            "IsHiddenInColumnChooser",
            typeof(bool),
            typeof(GridColumnVisibilityExtension),
            new PropertyMetadata(default(bool)));

    public static bool GetIsHiddenInColumnChooser(DependencyObject element)
    {
        return (bool)element.GetValue(IsHiddenInColumnChooserProperty);
    }
    public static void SetIsHiddenInColumnChooser(DependencyObject element, bool value)
    {
        element.SetValue(IsHiddenInColumnChooserProperty, value);
    }
}
