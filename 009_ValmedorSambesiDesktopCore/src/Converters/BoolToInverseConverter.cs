namespace Valmedor.SambesiDesktop.Core.Converters;

/// <summary>
/// Negates a bool (both ways).
/// </summary>
public class BoolToInverseConverter : GenericBoolConverter<bool>
{
    public BoolToInverseConverter() : base(false, true)
    {
    }
}
