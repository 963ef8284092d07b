// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Grids.GridDependencyProperty and GridPropertyMetadata: register
// plain WinUI dependency properties.
using Microsoft.UI.Xaml;

namespace Syncfusion.UI.Xaml.Grids;

public static class GridDependencyProperty
{
    public static DependencyProperty Register(string name, Type propertyType, Type ownerType, GridPropertyMetadata metadata)
    {
        return DependencyProperty.Register(name, propertyType, ownerType,
            new PropertyMetadata(metadata?.DefaultValue, metadata?.PropertyChangedCallback));
    }
}

public class GridPropertyMetadata
{
    public GridPropertyMetadata(object defaultValue)
    {
        DefaultValue = defaultValue;
    }

    public GridPropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
    {
        DefaultValue = defaultValue;
        PropertyChangedCallback = propertyChangedCallback;
    }

    public object DefaultValue { get; }

    public PropertyChangedCallback PropertyChangedCallback { get; }
}
