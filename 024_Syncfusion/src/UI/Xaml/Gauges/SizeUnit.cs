namespace Syncfusion.UI.Xaml.Gauges
{
    /// <summary>
    /// Chooses whether a size value is read as pixels or as a factor.
    /// </summary>
    public enum SizeUnit
    {
        Pixel,

        Factor
    }
}
