using Microsoft.UI.Text;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// The base receives the false weight first and the true weight second, so true renders bold and
/// false normal.
/// </summary>
public class BoolToFontWeightConverter : GenericBoolConverter<Windows.UI.Text.FontWeight>
{
    public BoolToFontWeightConverter() : base(FontWeights.Normal, FontWeights.Bold)
    {
    }
}
