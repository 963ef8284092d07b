/*
 * Turns on an autofilter over the used range of every worksheet in a Syncfusion XlsIO workbook.
 */
using Syncfusion.Data.Extensions;
using Syncfusion.XlsIO;

namespace Valmedor.SambesiDesktop.Core.Extensions;

public static class ExcelEngineExtensions
{
    // Autofilter für jedes Arbeitsblatt aktivieren
    public static void ActivateAutoFiltersOnWorksheets(this IWorkbook workbook)
    {
        foreach (var worksheet in workbook.Worksheets)
        {
            // Sheets without rows are skipped, so no filter is set on an empty used range.
            if (worksheet.Rows.Length > 0)
            {
                worksheet.AutoFilters.FilterRange = worksheet.UsedRange;
            }
        }
    }
}
