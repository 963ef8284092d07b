using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System.ComponentModel;

namespace Syncfusion.UI.Xaml.Editors
{
    /// <summary>
    /// Represents the list of segment items in <see cref="SfSegmentedControl"/>.
    /// </summary>
    [Browsable(false)]
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public class SegmentItemsControl : ItemsControl
    {
        /// <summary>
        /// Method override to provide <see cref="DependencyObject"/> to the items control.
        /// </summary>
        /// <returns></returns>
        protected override DependencyObject GetContainerForItemOverride()
        {
            // Each container is told its control at creation, because the Parent check in
            // OnApplyTemplate may not find it.
            SfSegmentedControl parentControl = null;
            parentControl = GetParent(this) as SfSegmentedControl;
            return new SfSegmentedItem() { ParentControl = parentControl };
        }

        /// <summary>
        /// Gets parent object.
        /// </summary>
        /// <param name="dependencyObject"></param>
        /// <returns></returns>
        private DependencyObject GetParent(DependencyObject dependencyObject)
        {
            // Walks up the visual tree until an SfSegmentedControl is found. The walk has no stop
            // at the root, so it relies on the control being an ancestor.
            dependencyObject = VisualTreeHelper.GetParent(dependencyObject);
            if (!(dependencyObject is SfSegmentedControl))
                dependencyObject = GetParent(dependencyObject);

            return dependencyObject;
        }
    }
}
