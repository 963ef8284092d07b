namespace Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers.Selection;

/// <summary>
/// One attribute of the selected feature, a row of the attribute list.
/// </summary>
public class FeatureAttribute
{
    public FeatureAttribute(string name, object? value)
    {
        Name = name;
        Value = value;
    }

    public string Name { get; }
    public object? Value { get; }
}
