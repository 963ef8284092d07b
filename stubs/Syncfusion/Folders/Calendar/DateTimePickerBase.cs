// Stand-in for Syncfusion's DateTimePickerBase (Syncfusion.UI.Xaml.Editors): only the header helper the date range picker (025) calls.
namespace Syncfusion.UI.Xaml.Editors
{
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;

    public partial class DateTimePickerBase
    {
        /// <summary>Shows the header presenter only when there is a header or a header template.</summary>
        internal static void UpdateHeaderPresenterState(ContentPresenter headerPresenter, DataTemplate headerTemplate, object header)
        {
            if (headerPresenter != null)
            {
                headerPresenter.Visibility = header != null || headerTemplate != null ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }
}
