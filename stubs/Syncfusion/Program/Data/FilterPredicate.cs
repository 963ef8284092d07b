// Stand-in for Syncfusion's Syncfusion.UI.Xaml.Data.FilterPredicate and FilterType: one filter condition of a grid column.
using System.Globalization;

namespace Syncfusion.UI.Xaml.Data;

public enum FilterType
{
    Equals,
    NotEquals,
    LessThan,
    LessThanOrEqual,
    GreaterThan,
    GreaterThanOrEqual,
    Contains,
    StartsWith,
    EndsWith
}

public class FilterPredicate
{
    public FilterType FilterType { get; set; }

    public object FilterValue { get; set; }

    /// <summary>Whether a cell value meets the condition; text conditions ignore case.</summary>
    public bool Matches(object value)
    {
        var filterText = Convert.ToString(FilterValue, CultureInfo.CurrentCulture) ?? string.Empty;
        var text = Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
        switch (FilterType)
        {
            case FilterType.Contains:
                return text.Contains(filterText, StringComparison.CurrentCultureIgnoreCase);
            case FilterType.StartsWith:
                return text.StartsWith(filterText, StringComparison.CurrentCultureIgnoreCase);
            case FilterType.EndsWith:
                return text.EndsWith(filterText, StringComparison.CurrentCultureIgnoreCase);
            case FilterType.Equals:
                return string.Equals(text, filterText, StringComparison.CurrentCultureIgnoreCase);
            case FilterType.NotEquals:
                return !string.Equals(text, filterText, StringComparison.CurrentCultureIgnoreCase);
        }

        var order = value is IComparable comparable && FilterValue is not null && value.GetType() == FilterValue.GetType()
            ? comparable.CompareTo(FilterValue)
            : string.Compare(text, filterText, StringComparison.CurrentCultureIgnoreCase);
        return FilterType switch
        {
            FilterType.LessThan => order < 0,
            FilterType.LessThanOrEqual => order <= 0,
            FilterType.GreaterThan => order > 0,
            _ => order >= 0
        };
    }
}
