// Stand-in for the Syncfusion.Editors.WinUI rating precision enum that folder 001 (SfRatingItem) uses and does not hold.
namespace Syncfusion.UI.Xaml.Editors
{
    public enum RatingPrecision
    {
        Full,
        Half,
        Exact
    }
}
