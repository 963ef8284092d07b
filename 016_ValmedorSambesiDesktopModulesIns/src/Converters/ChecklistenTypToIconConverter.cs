using Microsoft.UI.Xaml.Data;
using Valmedor.SambesiBackend.Domain.Enums.Instandhaltung;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Converters;

/// <summary>
/// Maps a checklist type to its glyph in the Fluent System Icons font.
/// </summary>
public class ChecklistenTypToIconConverter : IValueConverter
{
    private const string ChecklisteGlyph = "\uF883";

    public static string Convert(EChecklistenTyp checklistenTyp) => ChecklisteGlyph;

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return value is EChecklistenTyp checklistenTyp ? Convert(checklistenTyp) : string.Empty;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
