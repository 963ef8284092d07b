namespace Valmedor.SambesiDesktop.Core.Controls;

/// <summary>
/// Lets the user choose which grid columns are shown.
/// </summary>
public interface IValmedorSfDataGridColumnChooserController
{
    /// <summary>
    /// One grid column: its mapping name, the header the user sees and whether it is hidden.
    /// </summary>
    public record ColumnChooserRecord(string MappingName, string TranslatedBezeichnung, bool IsHidden)
    {
        public bool IsHidden { get; set; } = IsHidden;
    }

    Task<List<ColumnChooserRecord>> ShowColumnChooserDialogAsync(List<ColumnChooserRecord> columns);
}
