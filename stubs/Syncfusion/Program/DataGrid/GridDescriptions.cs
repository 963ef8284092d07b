// Stand-in for Syncfusion's Syncfusion.UI.Xaml.DataGrid grouping and row types: GroupColumnDescription(s),
// GridSummaryRow, AddNewRowPosition and DetailsViewDefinition.
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml;

namespace Syncfusion.UI.Xaml.DataGrid;

public class GroupColumnDescription : DependencyObject
{
    public static readonly DependencyProperty ColumnNameProperty =
        DependencyProperty.Register(nameof(ColumnName), typeof(string), typeof(GroupColumnDescription), new PropertyMetadata(null));

    public string ColumnName
    {
        get => (string)GetValue(ColumnNameProperty);
        set => SetValue(ColumnNameProperty, value);
    }
}

public class GroupColumnDescriptions : ObservableCollection<GroupColumnDescription>
{
}

/// <summary>A summary row of a grid; the stand-in grid keeps the rows but shows no summaries.</summary>
public class GridSummaryRow : DependencyObject
{
}

public enum AddNewRowPosition
{
    None,
    Top,
    FixedTop,
    Bottom
}

/// <summary>A nested details view of a grid row; the stand-in grid shows none.</summary>
public class DetailsViewDefinition : DependencyObject
{
    public static readonly DependencyProperty IsEnabledProperty =
        DependencyProperty.Register(nameof(IsEnabled), typeof(bool), typeof(DetailsViewDefinition), new PropertyMetadata(true));

    public static readonly DependencyProperty DetailsTemplateProperty =
        DependencyProperty.Register(nameof(DetailsTemplate), typeof(DataTemplate), typeof(DetailsViewDefinition), new PropertyMetadata(null));

    public static readonly DependencyProperty ViewProperty =
        DependencyProperty.Register(nameof(View), typeof(object), typeof(DetailsViewDefinition), new PropertyMetadata(null));

    public bool IsEnabled
    {
        get => (bool)GetValue(IsEnabledProperty);
        set => SetValue(IsEnabledProperty, value);
    }

    public DataTemplate DetailsTemplate
    {
        get => (DataTemplate)GetValue(DetailsTemplateProperty);
        set => SetValue(DetailsTemplateProperty, value);
    }

    public object View
    {
        get => GetValue(ViewProperty);
        set => SetValue(ViewProperty, value);
    }
}
