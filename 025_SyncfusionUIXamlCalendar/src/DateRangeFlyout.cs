using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.Editors;

namespace Syncfusion.UI.Xaml.Calendar
{
    /// <summary>
    /// Represents the dropdown flyout, not necessarily anchored to anything.
    /// </summary>
    public class DateRangeFlyout : DropDownFlyout
    {
        /// <summary>
        /// Flyout presenter used in popup. 
        /// </summary>
        DropDownFlyoutPresenter flyoutPresenter;

        /// <summary>
        /// Gets the child.
        /// </summary>
        internal override DropDownFlyoutPresenter GetChild()
        {
            // Null until CreatePresenter has run.
            return this.flyoutPresenter;
        }

        /// <summary>
        /// Creates the presenter. 
        /// </summary>
        protected override Control CreatePresenter()
        {
            // Height, Content and ShowSubmitButtons are copied once, when the presenter is built.
            this.flyoutPresenter = new DateRangeFlyoutPresenter();
            this.flyoutPresenter.Height = this.Height;
            this.flyoutPresenter.Content = this.Content;
            this.flyoutPresenter.ShowSubmitButtons = this.ShowSubmitButtons;

            return this.flyoutPresenter;
        }
    }
}
