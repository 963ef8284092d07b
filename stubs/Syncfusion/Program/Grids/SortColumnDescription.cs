// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Grids.SortColumnDescription(s): the columns a grid is sorted by.
using System.Collections.ObjectModel;
using Syncfusion.UI.Xaml.Data;
using Microsoft.UI.Xaml;

namespace Syncfusion.UI.Xaml.Grids;

public class SortColumnDescription : DependencyObject
{
    public static readonly DependencyProperty ColumnNameProperty =
        DependencyProperty.Register(nameof(ColumnName), typeof(string), typeof(SortColumnDescription), new PropertyMetadata(null));

    public static readonly DependencyProperty SortDirectionProperty =
        DependencyProperty.Register(nameof(SortDirection), typeof(SortDirection), typeof(SortColumnDescription), new PropertyMetadata(SortDirection.Ascending));

    public string ColumnName
    {
        get => (string)GetValue(ColumnNameProperty);
        set => SetValue(ColumnNameProperty, value);
    }

    public SortDirection SortDirection
    {
        get => (SortDirection)GetValue(SortDirectionProperty);
        set => SetValue(SortDirectionProperty, value);
    }
}

public class SortColumnDescriptions : ObservableCollection<SortColumnDescription>
{
}
