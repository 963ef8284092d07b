/*
 * Picks a file-type glyph from a MIME type by checking exact, substring and prefix rules in a
 * fixed order.
 */
using Microsoft.UI.Xaml.Data;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// The Font Awesome file glyph for a document's MIME type (links and unknown types get the plain file glyph).
/// </summary>
public class MimeTypeToFontAwesomeIconConverter : IValueConverter
{
    /// <summary>
    /// Fallback glyph for empty, unknown or non-string input.
    /// </summary>
    private const string FileIcon = "\uf15b";

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // Lowercasing makes every rule below case-insensitive. A null or non-string value becomes
        // empty text and so reaches the fallback.
        var mimeType = (value as string ?? string.Empty).ToLowerInvariant();
        // The first matching arm wins, so order matters. For example,
        // "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" contains
        // "spreadsheet" and gets the spreadsheet glyph. "application/x-zip-compressed" reaches the
        // zip arm.
        return mimeType switch
        {
            "application/pdf" => "\uf1c1",
            _ when mimeType.Contains("word") || mimeType.Contains("opendocument.text") => "\uf1c2",
            _ when mimeType.Contains("excel") || mimeType.Contains("spreadsheet") => "\uf1c3",
            _ when mimeType.Contains("powerpoint") || mimeType.Contains("presentation") => "\uf1c4",
            _ when mimeType.StartsWith("image/") => "\uf1c5",
            _ when mimeType.Contains("zip") || mimeType.Contains("compressed") => "\uf1c6",
            _ when mimeType.StartsWith("audio/") => "\uf1c7",
            _ when mimeType.StartsWith("video/") => "\uf1c8",
            _ when mimeType.StartsWith("text/") => "\uf15c",
            _ => FileIcon
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
