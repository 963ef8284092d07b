using Microsoft.UI.Xaml;
using Syncfusion.UI.Xaml.DataGrid;

namespace Valmedor.SambesiDesktop.Core.Controls;

/// <summary>
/// A text column whose cells, once DisplayValueTemplate is set, show that template (with the record as data context)
/// instead of the text.
/// </summary>
public class ValmedorGridTextColumn : GridTemplateColumn
{
    public DataTemplate DisplayValueTemplate
    {
        get => CellTemplate;
        set => CellTemplate = value;
    }
}

/// <summary>
/// A text column of the project's grids. UseExtendedProperties is what the views set; the grid gives every column its
/// settings either way (ValmedorSfDataGrid.SetColumnProperties).
/// </summary>
public class ValmedorTextColumn : GridTextColumn
{
    public bool UseExtendedProperties { get; set; }
}

/// <summary>
/// A numeric column of the project's grids (see ValmedorTextColumn on UseExtendedProperties).
/// </summary>
public class ValmedorNumericColumn : GridNumericColumn
{
    public bool UseExtendedProperties { get; set; }
}

/// <summary>
/// A date column of the project's grids (see ValmedorTextColumn on UseExtendedProperties); Pattern names the date
/// form the view asks for, e.g. DateKurz for the short date.
/// </summary>
public class ValmedorDateColumn : GridDateColumn
{
    public bool UseExtendedProperties { get; set; }

    public string Pattern { get; set; }
}
