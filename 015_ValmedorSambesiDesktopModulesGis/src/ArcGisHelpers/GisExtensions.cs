using System.Globalization;
using Esri.ArcGISRuntime.Data;

namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers;

/// <summary>
/// Helpers for querying feature tables.
/// </summary>
public static class GisExtensions
{
    /// <summary>
    /// Builds "field = value": numeric fields compare with the plain number, all other fields with a quoted
    /// string literal (single quotes doubled). A missing value gives "field IS NULL".
    /// </summary>
    public static string CreateWhereClause(Field field, object? value)
    {
        if (value is null)
            return $"{field.Name} IS NULL";

        var text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
        return field.FieldType switch
        {
            FieldType.Int16 or FieldType.Int32 or FieldType.Int64 or FieldType.Float32 or FieldType.Float64 or FieldType.OID
                => $"{field.Name} = {text}",
            _ => $"{field.Name} = '{text.Replace("'", "''")}'",
        };
    }
}
