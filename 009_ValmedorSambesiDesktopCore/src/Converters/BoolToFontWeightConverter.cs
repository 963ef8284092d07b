using Microsoft.UI.Text;

namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// The base takes the true weight first and the false weight second, so true renders bold and
/// false normal.
/// </summary>
public class BoolToFontWeightConverter : GenericBoolConverter<Windows.UI.Text.FontWeight>
{
    public BoolToFontWeightConverter() : base(FontWeights.Bold, FontWeights.Normal)
    {
    }
}
