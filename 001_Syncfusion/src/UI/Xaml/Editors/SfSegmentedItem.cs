using System;
using Syncfusion.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using System.ComponentModel;

namespace Syncfusion.UI.Xaml.Editors
{
    /// <summary>
    /// Represents a selectable item of <see cref="SfSegmentedControl"/> control.
    /// </summary>
    [Browsable(false)]
    public class SfSegmentedItem : SelectorItem
    {
        /// <summary>
        /// One segment of an SfSegmentedControl. Its state is driven through visual states, and its
        /// rounded ends come from the parent's CornerRadius.
        /// </summary>
        internal ContentPresenter segmentedItemContent;

        internal Grid segmentedItemGrid;

        private Border segmentedItemOverlay;

        private SfSegmentedControl parentControl;

        /// <summary>
        /// Tokens returned by RegisterPropertyChangedCallback. They are kept here but nothing shown
        /// unregisters them.
        /// </summary>
        private long foregroundProperty;

        private long isSelectedProperty;

        private bool isMouseOver;

        /// <summary>
        /// Initializes a new instance of the <see cref="SfSegmentedItem"/> class.
        /// </summary>
        public SfSegmentedItem()
        {
            DefaultStyleKey = typeof(SfSegmentedItem);
            this.isSelectedProperty = RegisterPropertyChangedCallback(IsSelectedProperty, OnIsSelectedChanged);
            this.foregroundProperty = RegisterPropertyChangedCallback(Control.ForegroundProperty, OnForegroundChanged);
            this.IsEnabledChanged += SfSegmentedItem_IsEnabledChanged;
        }

        /// <summary>
        /// Gets or sets an object whose value is a <see cref="SfSegmentedControl"/>.
        /// </summary>
        internal SfSegmentedControl ParentControl
        {
            get { return parentControl; }
            set { parentControl = value; }
        }

        /// <summary>
        /// Creates the automation peer for the current <see cref="SfSegmentedItem"/>.
        /// </summary>
        /// <returns></returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new Syncfusion.UI.Xaml.Automation.Peers.SegmentedItemAutomationPeer(this);
        }

        /// <summary>
        /// Constructs the <see cref="SfSegmentedItem"/> template.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            segmentedItemContent = GetTemplateChild("PART_SegmentedItemContent") as ContentPresenter;
            segmentedItemGrid = GetTemplateChild("PART_SegmentedItem") as Grid;
            segmentedItemOverlay = GetTemplateChild("PART_Overlay") as Border;
            // Containers built by SegmentItemsControl already carry ParentControl. Otherwise the
            // logical Parent is tried.
            if (ParentControl == null)
            {
                ParentControl = Parent as SfSegmentedControl;
            }

            if (ParentControl != null)
            {
                // Items bound from data are found by DataContext. Items placed directly are found
                // by the container itself.
                var index = ParentControl.Items.IndexOf(this.DataContext);
                if (index == -1)
                {
                    index = ParentControl.Items.IndexOf(this);
                }

                UpdateBorderThickness(index);
                // Only the first and last items get rounded corners. A single item matches both
                // checks.
                if (index == 0)
                {
                    UpdateCornerRadius(index);
                }

                if (index == (ParentControl.Items.Count - 1))
                {
                    UpdateCornerRadius(ParentControl.Items.Count - 1);
                }
            }

            if (this.IsSelected)
            {
                UpdateSelectionState();
            }
        }

        /// <summary>
        /// Raised when the pointer enters the <see cref="SfSegmentedItem"/> boundary.
        /// </summary>
        /// <param name="e">The event data </param>
        protected override void OnPointerEntered(PointerRoutedEventArgs e)
        {
            // Hover states are skipped while the parent's selection animation runs.
            if (ParentControl != null && !ParentControl.isAnimationActive)
            {
                UpdatePointerHover();
            }

            base.OnPointerEntered(e);
        }

        /// <summary>
        /// Raised when the mouse enters the <see cref="SfSegmentedItem"/> boundary.
        /// </summary>
        /// <param name="e">The event data</param>
        protected override void OnPointerMoved(PointerRoutedEventArgs e)
        {
            
            // This restores the hover state that was lost after a press, once the left button is
            // released. It acts only once per entry, because isMouseOver then becomes true.
            if (isMouseOver == false && IsSelected == false && ParentControl != null && !ParentControl.isAnimationActive)
            {
                var deviceType = e.Pointer;
                if (deviceType.PointerDeviceType == Microsoft.UI.Input.PointerDeviceType.Mouse)
                {
                    var point = e.GetCurrentPoint(this);
                    if (!point.Properties.IsLeftButtonPressed)
                    {
                        UpdatePointerHover();
                    }
                }
            }

            base.OnPointerMoved(e);
        }

        /// <summary>
        /// Raised when the mouse enters/left click in the <see cref="SfSegmentedItem"/> boundary.
        /// </summary>
        /// <param name="e">The event data</param>
        protected override void OnPointerPressed(PointerRoutedEventArgs e)
        {
            VisualStateManager.GoToState(this, "Pressed", true);
            base.OnPointerPressed(e);
        }

        /// <summary>
        /// Raised when the pointer leaves the <see cref="SfSegmentedItem"/> boundary.
        /// </summary>
        /// <param name="e">The event data</param>
        protected override void OnPointerExited(PointerRoutedEventArgs e)
        {
            if (IsSelected)
            {
                VisualStateManager.GoToState(this, "Selected", true);
            }
            else
            {
                VisualStateManager.GoToState(this, "Normal", true);
            }

            this.isMouseOver = false;
            base.OnPointerExited(e);
        }

        /// <summary>
        /// Raised when the mouse click is released in the <see cref="SfSegmentedItem"/> boundary.
        /// </summary>
        /// <param name="e">The event data</param>
        protected override void OnPointerReleased(PointerRoutedEventArgs e)
        {
            // The parent's selection is updated before the Selected state is shown.
            UpdateSelectionProperties();
            VisualStateManager.GoToState(this, "Selected", true);
            base.OnPointerReleased(e);
        }

        /// <summary>
        /// Updates the <see cref="SfSegmentedItem"/> selection details.
        /// </summary>
        internal void UpdateSelectionProperties()
        {
            if (ParentControl != null && ParentControl.Items != null)
            {
                var index = ParentControl.Items.IndexOf(this.DataContext);
                if (index == -1)
                {
                    index = ParentControl.Items.IndexOf(this);
                }

                // The parent is not set again when the item is already selected, which avoids a
                // redundant change.
                if (index != -1 && index != ParentControl.SelectedIndex)
                {
                    ParentControl.SelectedIndex = index;
                    ParentControl.SelectedItem = ParentControl.Items[index];
                }
            }
        }

        /// <summary>
        /// Updates the <see cref="SfSegmentedItem"/> border thickness.
        /// </summary>
        /// <param name="index">The index of the item</param>
        internal void UpdateBorderThickness(int index)
        {
            var baseValue = ParentControl.ItemBorderThickness;
            // The last item drops its right border only while the parent's ItemBorderThickness is
            // not set locally, which avoids doubling the shared edge.
            if (index == (ParentControl.Items.Count - 1) && ParentControl.ReadLocalValue(SfSegmentedControl.ItemBorderThicknessProperty) == DependencyProperty.UnsetValue)
            {
                BorderThickness = new Thickness(baseValue.Left, baseValue.Top, 0, baseValue.Bottom);
            }
            else
            {
                BorderThickness = baseValue;
            }
        }

        /// <summary>
        /// Updates the <see cref="SfSegmentedItem"/> corner radius.
        /// </summary>
        /// <param name="index">The index of the item</param>
        internal void UpdateCornerRadius(int index)
        {
            // This is true only for index 0. Any other index, such as the last item, takes the
            // right-hand corners.
            bool isFirstOrLast = index == 0 == true ? true : false;
            var baseValue = ParentControl.CornerRadius;
            segmentedItemGrid.CornerRadius = this.CornerRadius;
            // The parent's radius is applied only when the item has no top-left radius of its own.
            if (this.CornerRadius.TopLeft == 0)
            {
                if (isFirstOrLast)
                {
                    segmentedItemOverlay.CornerRadius = segmentedItemGrid.CornerRadius = new CornerRadius(baseValue.TopLeft, this.CornerRadius.TopRight, this.CornerRadius.BottomRight, baseValue.BottomLeft);
                }
                else
                {
                    segmentedItemOverlay.CornerRadius = segmentedItemGrid.CornerRadius = new CornerRadius(this.CornerRadius.TopLeft, baseValue.TopRight, baseValue.BottomRight, this.CornerRadius.BottomLeft);
                }
            }
        }

        /// <summary>
        /// Updates the <see cref="SfSegmentedItem"/> selection state.
        /// </summary>
        internal void UpdateSelectionState()
        {
            if (segmentedItemGrid != null)
            {
                if (IsSelected)
                {
                    VisualStateManager.GoToState(this, "Selected", true);
                }
                else
                {
                    // The content foreground is reset here, because OnForegroundChanged does not
                    // update selected items.
                    segmentedItemContent.Foreground = Foreground;
                    VisualStateManager.GoToState(this, "Normal", true);
                }
            }
        }

        /// <summary>
        /// Updates the item hover effect. 
        /// </summary>
        private void UpdatePointerHover()
        {
            if (IsSelected)
            {
                VisualStateManager.GoToState(this, "PointerOverSelected", true);
            }
            else
            {
                VisualStateManager.GoToState(this, "PointerOver", true);
            }

            this.isMouseOver = true;
        }

        /// <summary>
        /// Updates the <see cref="SfSegmentedItem"/> enabled state.
        /// </summary>
        private void UpdateEnableState()
        {
            if (!IsEnabled)
            {
                if (IsSelected)
                {
                    // A disabled selected item sends the parent control to Normal. It is sent back
                    // to Selected when the item is enabled again.
                    VisualStateManager.GoToState(this.ParentControl, "Normal", true);
                }

                VisualStateManager.GoToState(this, "Disabled", true);
            }
            else
            {
                if (IsSelected)
                {
                    VisualStateManager.GoToState(this, "EnabledSelected", true);
                    VisualStateManager.GoToState(this.ParentControl, "Selected", true);
                }
                else
                {
                    VisualStateManager.GoToState(this, "Enabled", true);
                }
            }
        }

        /// <summary>
        /// Raised when foreground has been changed for this <see cref="SfSegmentedItem"/>.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="dependencyProperty">The changed dependency property</param>
        private void OnForegroundChanged(DependencyObject sender, DependencyProperty dependencyProperty)
        {
            var item = sender as SfSegmentedItem;
            if (item != null && !item.IsSelected && item.IsEnabled && item.segmentedItemContent != null)
            {
                item.segmentedItemContent.Foreground = Foreground;
            }
        }

        /// <summary>
        /// Raised when isEnabled has been changed for this <see cref="SfSegmentedItem"/>.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The event data</param>
        private void SfSegmentedItem_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var item = sender as SfSegmentedItem;
            if (item != null)
            {
                item.UpdateEnableState();
            }
        }

        /// <summary>
        /// Raised when selection state changed for this <see cref="SfSegmentedItem"/>.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="dependencyProperty">The changed dependency property</param>
        private void OnIsSelectedChanged(DependencyObject sender, DependencyProperty dependencyProperty)
        {
            var item = sender as SfSegmentedItem;
            if (item != null)
            {
                if (item.IsEnabled)
                {
                    item.UpdateSelectionState();
                }

                // Selecting an item from code also pushes the index to the parent. This runs even
                // when the item is disabled.
                if (item.IsSelected)
                {
                    item.UpdateSelectionProperties();
                }
            }
        }
    }
}
