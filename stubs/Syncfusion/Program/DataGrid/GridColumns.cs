// Stand-in for Syncfusion's Syncfusion.UI.Xaml.DataGrid columns (GridColumn, GridTextColumnBase, GridTextColumn,
// GridNumericColumn, GridTemplateColumn, GridTimeColumn, Columns, FilterRowCondition): what a column shows and
// how it is filtered.
using System.Collections.ObjectModel;
using System.Globalization;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.Data;

namespace Syncfusion.UI.Xaml.DataGrid;

public enum FilterRowCondition
{
    Equals,
    NotEquals,
    LessThan,
    LessThanOrEqual,
    GreaterThan,
    GreaterThanOrEqual,
    Contains,
    BeginsWith,
    EndsWith
}

public abstract class GridColumn : DependencyObject
{
    public static readonly DependencyProperty MappingNameProperty = Register(nameof(MappingName), typeof(string), null);
    public static readonly DependencyProperty HeaderTextProperty = Register(nameof(HeaderText), typeof(string), null);
    public static readonly DependencyProperty IsHiddenProperty = Register(nameof(IsHidden), typeof(bool), false);
    public static readonly DependencyProperty WidthProperty = Register(nameof(Width), typeof(double), 150d);
    public static readonly DependencyProperty TextAlignmentProperty = Register(nameof(TextAlignment), typeof(TextAlignment), TextAlignment.Left);
    public static readonly DependencyProperty HorizontalHeaderContentAlignmentProperty = Register(nameof(HorizontalHeaderContentAlignment), typeof(HorizontalAlignment), HorizontalAlignment.Left);
    public static readonly DependencyProperty FilterRowConditionProperty = Register(nameof(FilterRowCondition), typeof(FilterRowCondition), FilterRowCondition.Equals);
    public static readonly DependencyProperty HeaderToolTipTemplateProperty = Register(nameof(HeaderToolTipTemplate), typeof(DataTemplate), null);
    public static readonly DependencyProperty AllowEditingProperty = Register(nameof(AllowEditing), typeof(bool), false);

    public string MappingName
    {
        get => (string)GetValue(MappingNameProperty);
        set => SetValue(MappingNameProperty, value);
    }

    public string HeaderText
    {
        get => (string)GetValue(HeaderTextProperty);
        set => SetValue(HeaderTextProperty, value);
    }

    public bool IsHidden
    {
        get => (bool)GetValue(IsHiddenProperty);
        set => SetValue(IsHiddenProperty, value);
    }

    public double Width
    {
        get => (double)GetValue(WidthProperty);
        set => SetValue(WidthProperty, value);
    }

    public TextAlignment TextAlignment
    {
        get => (TextAlignment)GetValue(TextAlignmentProperty);
        set => SetValue(TextAlignmentProperty, value);
    }

    public HorizontalAlignment HorizontalHeaderContentAlignment
    {
        get => (HorizontalAlignment)GetValue(HorizontalHeaderContentAlignmentProperty);
        set => SetValue(HorizontalHeaderContentAlignmentProperty, value);
    }

    /// <summary>How a text typed into the column's filter box is compared with the cells.</summary>
    public FilterRowCondition FilterRowCondition
    {
        get => (FilterRowCondition)GetValue(FilterRowConditionProperty);
        set => SetValue(FilterRowConditionProperty, value);
    }

    public DataTemplate HeaderToolTipTemplate
    {
        get => (DataTemplate)GetValue(HeaderToolTipTemplateProperty);
        set => SetValue(HeaderToolTipTemplateProperty, value);
    }

    /// <summary>Whether the column's cells can be edited; the stand-in grid edits no cells.</summary>
    public bool AllowEditing
    {
        get => (bool)GetValue(AllowEditingProperty);
        set => SetValue(AllowEditingProperty, value);
    }

    /// <summary>Whether the grid re-filters as soon as the filter text changes.</summary>
    public bool ImmediateUpdateColumnFilter { get; set; }

    /// <summary>The conditions a record's cell must meet; empty when the column is not filtered.</summary>
    public ObservableCollection<FilterPredicate> FilterPredicates { get; } = new();

    /// <summary>The element shown in a cell of this column for a record.</summary>
    internal virtual FrameworkElement CreateCellContent(object record, object cellValue)
    {
        return new TextBlock
        {
            Text = FormatValue(cellValue),
            TextAlignment = TextAlignment,
            VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(6, 0, 6, 0)
        };
    }

    /// <summary>The cell text, also used by filters.</summary>
    internal virtual string FormatValue(object cellValue)
    {
        return Convert.ToString(cellValue, CultureInfo.CurrentCulture) ?? string.Empty;
    }

    internal FilterType FilterType => FilterRowCondition switch
    {
        FilterRowCondition.NotEquals => FilterType.NotEquals,
        FilterRowCondition.LessThan => FilterType.LessThan,
        FilterRowCondition.LessThanOrEqual => FilterType.LessThanOrEqual,
        FilterRowCondition.GreaterThan => FilterType.GreaterThan,
        FilterRowCondition.GreaterThanOrEqual => FilterType.GreaterThanOrEqual,
        FilterRowCondition.Contains => FilterType.Contains,
        FilterRowCondition.BeginsWith => FilterType.StartsWith,
        FilterRowCondition.EndsWith => FilterType.EndsWith,
        _ => FilterType.Equals
    };

    protected static DependencyProperty Register(string name, Type type, object defaultValue, Type owner = null)
    {
        return DependencyProperty.Register(name, type, owner ?? typeof(GridColumn), new PropertyMetadata(defaultValue));
    }
}

public abstract class GridTextColumnBase : GridColumn
{
    public static readonly DependencyProperty TextWrappingProperty = Register(nameof(TextWrapping), typeof(TextWrapping), TextWrapping.NoWrap, typeof(GridTextColumnBase));
    public static readonly DependencyProperty TextTrimmingProperty = Register(nameof(TextTrimming), typeof(TextTrimming), TextTrimming.None, typeof(GridTextColumnBase));

    public TextWrapping TextWrapping
    {
        get => (TextWrapping)GetValue(TextWrappingProperty);
        set => SetValue(TextWrappingProperty, value);
    }

    public TextTrimming TextTrimming
    {
        get => (TextTrimming)GetValue(TextTrimmingProperty);
        set => SetValue(TextTrimmingProperty, value);
    }

    internal override FrameworkElement CreateCellContent(object record, object cellValue)
    {
        var textBlock = (TextBlock)base.CreateCellContent(record, cellValue);
        textBlock.TextWrapping = TextWrapping;
        textBlock.TextTrimming = TextTrimming;
        return textBlock;
    }
}

public class GridTextColumn : GridTextColumnBase
{
}

/// <summary>
/// Dates get only the base text formatting, Convert.ToString in the current culture, so a date
/// shows with its time. This stub has no date-format property, unlike Syncfusion's GridDateColumn,
/// which formats its cells by a date pattern.
/// </summary>
public class GridDateColumn : GridTextColumnBase
{
}

public class GridNumericColumn : GridTextColumnBase
{
    public GridNumericColumn()
    {
        TextAlignment = TextAlignment.Right;
    }
}

public class GridTimeColumn : GridTextColumnBase
{
    public static readonly DependencyProperty DisplayTimeFormatProperty = Register(nameof(DisplayTimeFormat), typeof(string), "t", typeof(GridTimeColumn));

    public string DisplayTimeFormat
    {
        get => (string)GetValue(DisplayTimeFormatProperty);
        set => SetValue(DisplayTimeFormatProperty, value);
    }

    internal override string FormatValue(object cellValue)
    {
        var format = string.IsNullOrEmpty(DisplayTimeFormat) ? "t" : DisplayTimeFormat;
        return cellValue switch
        {
            DateTime dateTime => dateTime.ToString(format, CultureInfo.CurrentCulture),
            DateTimeOffset dateTimeOffset => dateTimeOffset.ToString(format, CultureInfo.CurrentCulture),
            TimeOnly time => time.ToString(format, CultureInfo.CurrentCulture),
            TimeSpan span => DateTime.Today.Add(span).ToString(format, CultureInfo.CurrentCulture),
            _ => base.FormatValue(cellValue)
        };
    }
}

public class GridTemplateColumn : GridTextColumnBase
{
    public static readonly DependencyProperty CellTemplateProperty = Register(nameof(CellTemplate), typeof(DataTemplate), null, typeof(GridTemplateColumn));

    public DataTemplate CellTemplate
    {
        get => (DataTemplate)GetValue(CellTemplateProperty);
        set => SetValue(CellTemplateProperty, value);
    }

    /// <summary>The template gets the record as its data context.</summary>
    internal override FrameworkElement CreateCellContent(object record, object cellValue)
    {
        if (CellTemplate?.LoadContent() is FrameworkElement element)
        {
            element.DataContext = record;
            return element;
        }

        return base.CreateCellContent(record, cellValue);
    }
}

public class Columns : ObservableCollection<GridColumn>
{
}
