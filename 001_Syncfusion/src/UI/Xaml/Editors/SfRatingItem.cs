/*
 * Draws one item of an SfRating control by reading the shared Rating's Value, Precision,
 * Orientation and ItemSize and clipping its rated path to the fraction of the item that the value
 * covers. OnApplyTemplate fetches the template parts and then calls UpdateRatedValue,
 * UpdateRatedItemStyle and UpdateContentTemplate in that order. While the pointer moves, the
 * hovered item walks all items of the Rating: it clips the mouse-over path of each item up to
 * itself and writes the tooltip text. Releasing the pointer writes a new Rating.Value, and leaving
 * the item restores Rated or Normal states from that value.
 */
using System;
using System.Globalization;
using Windows.Foundation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml;

namespace Syncfusion.UI.Xaml.Editors
{
    public class SfRatingItem : SelectorItem
    {
        #region Private Members

        private Path ratedPath, unratedPath;

        private Path mouseOverPath;

        private Border defaultView;

        private ContentPresenter customView;

        /// <summary>
        /// Fraction from 0 to 1 of this item shown as rated; UpdateRatedValue sets it and
        /// ClipRatingItem(false) reads it.
        /// </summary>
        private double ratedRatioVisible;

        /// <summary>
        /// Ratio for the mouse-over preview, rewritten on the hovered item for each item the loop
        /// in OnPointerMoved visits, just before ClipRatingItem(true) uses it.
        /// </summary>
        private double mouseOverRatioVisible;

        private TextBlock textBlock;

        private Popup toolTipPopup;

        private ContentPresenter ratingContent;

        /// <summary>
        /// The owning SfRating, holding every setting and the item list; the pointer handlers use
        /// it without a null check, so it must be set before input arrives.
        /// </summary>
        internal static readonly DependencyProperty RatingProperty = DependencyProperty.Register("Rating", typeof(SfRating), typeof(SfRatingItem), new PropertyMetadata(null));

        internal static readonly DependencyProperty RatedItemStyleProperty = DependencyProperty.Register("RatedItemStyle", typeof(Style), typeof(SfRatingItem), new PropertyMetadata(null));

        internal static readonly DependencyProperty UnratedItemStyleProperty = DependencyProperty.Register("UnratedItemStyle", typeof(Style), typeof(SfRatingItem), new PropertyMetadata(null));

        internal static readonly DependencyProperty ToolTipContentProperty = DependencyProperty.Register("ToolTipContent", typeof(string), typeof(SfRatingItem), new PropertyMetadata(null));

        #endregion

        #region Internal Properties        

        internal SfRating Rating
        {
            get { return (SfRating)GetValue(RatingProperty); }
            set { SetValue(RatingProperty, value); }
        }

        internal Style RatedItemStyle
        {
            get { return (Style)GetValue(RatedItemStyleProperty); }
            set { SetValue(RatedItemStyleProperty, value); }
        }

        internal Style UnratedItemStyle
        {
            get { return (Style)GetValue(UnratedItemStyleProperty); }
            set { SetValue(UnratedItemStyleProperty, value); }
        }

        internal string ToolTipContent
        {
            get { return (string)GetValue(ToolTipContentProperty); }
            set { SetValue(ToolTipContentProperty, value); }
        }

        /// <summary>
        /// Item whose mouse-over path the next ClipRatingItem(true) clips; OnPointerMoved points it
        /// at each item in turn.
        /// </summary>
        private SfRatingItem mouseOverItem;

        #endregion

        #region Constructor

        public SfRatingItem()
        {
            DefaultStyleKey = typeof(SfRatingItem);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The parts are cast with "as", so a part missing from the template becomes null; the
        /// update calls below check for null before touching parts.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            ratedPath = GetTemplateChild("RatedPath") as Path;
            unratedPath = GetTemplateChild("UnratedPath") as Path;
            mouseOverPath = GetTemplateChild("MouseOverPath") as Path;
            defaultView = GetTemplateChild("DefaultViewContainer") as Border;
            customView = GetTemplateChild("CustomViewContainer") as ContentPresenter;
            textBlock = GetTemplateChild("PART_TextBlock") as TextBlock;
            toolTipPopup = GetTemplateChild("PART_Popup") as Popup;
            ratingContent = GetTemplateChild("RatingContent") as ContentPresenter;
            UpdateRatedValue();
            UpdateRatedItemStyle();
            UpdateContentTemplate();      
        }

        protected override void OnPointerMoved(PointerRoutedEventArgs e)
        {
            base.OnPointerMoved(e);
            var currentItemIndex = Rating.Items.IndexOf(this);
            var point = e.GetCurrentPoint(defaultView).Position;
            // Extent is the pointer's distance along the item: from the left edge when horizontal,
            // from the bottom when vertical, because Y grows downward. For example, with ItemSize
            // 40 and Y 10, the extent is 30.
            double extent = IsHorizontal() ? point.X : Rating.ItemSize - point.Y;
            // The preview runs only when the rating is editable and no ItemTemplateSelector is in
            // use.
            if (!Rating.IsReadOnly && Rating.ItemTemplateSelector == null)
            {
                for (int i = 0; i < Rating.Items.Count; i++)
                {
                    double tooltipValue = 0;
                    var ratingItem = Rating.Items[i];
                    // Items up to and including the hovered one get a mouse-over clip; the rated
                    // paths of later items are set to opacity 0 in the else branch.
                    if (i <= currentItemIndex)
                    {
                        switch (Rating.Precision)
                        {
                            // Whole items only, so hovering the third item (index 2) gives a ratio
                            // of 1 and a tooltip of 3.
                            case RatingPrecision.Full:
                                mouseOverRatioVisible = 1;
                                
                                tooltipValue = currentItemIndex + 1;
                                break;
                            case RatingPrecision.Half:
                                // In the first half of the width, earlier items get 1 and the
                                // hovered item gets 0.5. For example, the left half of index 2
                                // shows 2.5.
                                var moveValueHalf = extent < defaultView.Width / 2;
                                if (moveValueHalf)
                                    mouseOverRatioVisible = i < currentItemIndex ? 1 : i == currentItemIndex ? 0.5 : mouseOverRatioVisible;
                                else
                                    mouseOverRatioVisible = 1;
                                
                                tooltipValue = moveValueHalf ? currentItemIndex + 1 - 0.5 : currentItemIndex + 1;
                                break;
                            case RatingPrecision.Exact:
                                // For items up to the hovered one, this reduces to 1 for earlier
                                // items and extent / ItemSize for the hovered one. With ItemSize
                                // 40 and extent 10 on index 2, the ratio is 0.25 and the tooltip
                                // is 2.25.
                                mouseOverRatioVisible = i >= currentItemIndex ? i != currentItemIndex ? i < currentItemIndex ? 1 : i == currentItemIndex ? 0.5 : mouseOverRatioVisible : extent / Rating.ItemSize : 1;

                                tooltipValue = currentItemIndex + extent / Rating.ItemSize;
                                break;
                        }

                        mouseOverItem = ratingItem;
                        
                        // The default "0.##" keeps up to two decimals, so 3 shows as "3" and 2.25
                        // as "2.25"; the current culture supplies the decimal separator.
                        var format = string.IsNullOrEmpty(Rating.ToolTipFormat) ? "0.##" : Rating.ToolTipFormat;
                        ToolTipContent = tooltipValue.ToString(format, CultureInfo.CurrentCulture);
                        // This clips mouseOverItem's path using the ratio just computed on this
                        // hovered item.
                        ClipRatingItem(true);
                        VisualStateManager.GoToState(ratingItem, "MouseOver", true);
                    }
                    else
                    {
                        ratingItem.ratedPath.Opacity = 0;
                    }
                }
            }

            if (Rating.EnableToolTip && !Rating.IsReadOnly && Rating.ItemTemplateSelector == null)
            {
                toolTipPopup.IsOpen = true;
                // When horizontal, the tooltip is centred over the item and raised 25 above it;
                // when vertical, it sits to the left. For example, ItemSize 40 and a text width of
                // 20 give a horizontal offset of 10.
                toolTipPopup.HorizontalOffset = IsHorizontal() ? Rating.ItemSize / 2 - textBlock.ActualWidth / 2 : -(Rating.ItemSize / 2 + (textBlock.ActualWidth - 10));
                toolTipPopup.VerticalOffset = IsHorizontal() ? -25 : Rating.ItemSize / 2 - textBlock.ActualHeight / 2;
                if (Content != null)
                    toolTipPopup.VerticalOffset = IsHorizontal() ? -(ratingContent.ActualHeight / 2) : Rating.ItemSize / 2 + ratingContent.ActualWidth;
            }
        }

        protected override void OnPointerExited(PointerRoutedEventArgs e)
        {
            base.OnPointerExited(e);

            // Items whose index is below the value return to Rated and the rest to Normal. The
            // hovered item follows the same rule.
            if (!Rating.IsReadOnly && Rating.ItemTemplateSelector == null)
            {
                var currentItemIndex = Rating.Items.IndexOf(this);

                for (int i = 0; i < Rating.Items.Count; i++)
                {
                    var ratingItem = Rating.Items[i];
                    if (i < Rating.Value)
                        VisualStateManager.GoToState(ratingItem, "Rated", true);
                    else
                        VisualStateManager.GoToState(ratingItem, "Normal", true);
                }
            }

            // The tooltip closes even when the rating is read-only, unlike the state reset above.
            if (Rating.EnableToolTip && Rating.ItemTemplateSelector == null)
                toolTipPopup.IsOpen = false;
        }

        protected override void OnPointerReleased(PointerRoutedEventArgs e)
        {
            base.OnPointerReleased(e);

            if (!Rating.IsReadOnly)
            {
                var selectedItemTemplate = Rating.ItemTemplateSelector;
                if (selectedItemTemplate == null)
                {
                    var currentItemIndex = Rating.Items.IndexOf(this);

                    var ratingItem = Rating.Items[currentItemIndex];

                    var point = e.GetCurrentPoint(defaultView).Position;

                    var extent = IsHorizontal() ? point.X : point.Y;

                    switch (Rating.Precision)
                    {
                        case RatingPrecision.Full:
                            // Clicking the selected item that equals the value clears the rating.
                            // For example, with Value 3, clicking the third item sets 0, and
                            // clicking the fourth sets 4.
                            if (IsSelected && currentItemIndex + 1 == Rating.Value)
                                Rating.Value = 0;
                            else
                                Rating.Value = currentItemIndex + 1;
                            break;

                        case RatingPrecision.Half:
                            // Only the last pass of the loop, on the clicked item, assigns the
                            // value. Horizontal uses the right half for a whole step. Vertical
                            // compares Y, measured from the top, with half the width.
                            for (int i = 0; i <= currentItemIndex; i++)
                            {
                                if (i == currentItemIndex)
                                {
                                    var half = IsHorizontal() ? extent > defaultView.Width / 2 : extent < defaultView.Width / 2;
                                    if (half)
                                        Rating.Value = currentItemIndex + 1;
                                    else
                                        Rating.Value = currentItemIndex + 0.5;
                                }
                            }
                            break;

                        case RatingPrecision.Exact:
                            // The width is split into tenths, so value * 0.1 equals extent /
                            // width. For example, width 40 and X 10 give value 2.5, and index 2
                            // yields 2.25 when horizontal. When vertical, the fraction counts from
                            // the bottom, giving 2 + (1 - 0.25) = 2.75.
                            var itemSize = (defaultView.Width) / 10;

                            var value = extent / itemSize;

                            // Earlier passes set the whole index, but the final pass on the
                            // clicked item always overwrites it with the fractional value.
                            for (int i = 0; i <= currentItemIndex; i++)
                            {
                                if ((ratingItem != null) && i == currentItemIndex)
                                    Rating.Value = IsHorizontal() ? (currentItemIndex + (value * 0.1)) : (currentItemIndex + (1 - (value * 0.1)));
                                else
                                    Rating.Value = currentItemIndex;
                            }
                            break;
                    }
                }
                else
                {
                    // With a template selector, clicks set whole values only, and the templates
                    // are then refreshed.
                    var currentItemIndex = Rating.Items.IndexOf(this);
                    Rating.Value = currentItemIndex + 1;
                    UpdateContentTemplate();
                }
            }
        }

        #endregion

        #region Methods               

        /// <summary>
        /// The rated ratio comes from the whole part and the remainder of Value. For example, with
        /// Value 2.5, item index 2 gets a modValue of 0.5, index 1 gets 1 and index 3 gets 0.
        /// </summary>
        internal void UpdateRatedValue()
        {
            if (Rating != null)
            {
                if (ratedPath != null && unratedPath != null)
                {
                    double val = Rating.Value;
                    int currentItemIndex = Rating.Items.IndexOf(this);
                    double currentItemPath = Math.Floor(Rating.Value);
                    double modValue = currentItemPath == 0 ? val : (val % currentItemPath);
                    switch (Rating.Precision)
                    {
                        case RatingPrecision.Full:
                            // Math.Round uses banker's rounding by default, so a Value of 2.5
                            // rounds to 2 and fills only indexes 0 and 1.
                            ratedRatioVisible = (currentItemIndex < Math.Round(Rating.Value)) ? 1 : 0;
                            ratedPath.Visibility = Visibility.Visible;
                            break;

                        case RatingPrecision.Half:
                            // Half precision snaps the partial item to 0 or 0.5. A whole value
                            // gives 0, and any fraction such as 2.7 gives 0.5. Value 0.5 passes
                            // the first test, because its floor is 0, and is caught by the val !=
                            // 0.5 check.
                            if ((currentItemPath == 0 || val % currentItemPath == 0) && val != 0.5)
                            {
                                modValue = 0;
                            }
                            else
                            {
                                modValue = 0.5;
                            }

                            ratedRatioVisible = (currentItemIndex == currentItemPath) ? modValue : (currentItemIndex < currentItemPath) ? 1 : 0;
                            ratedPath.Visibility = Visibility.Visible;
                            break;

                        case RatingPrecision.Exact:
                            ratedRatioVisible = (currentItemIndex == currentItemPath) ? modValue : (currentItemIndex < currentItemPath) ? 1 : 0;
                            ratedPath.Visibility = Visibility.Visible;
                            break;
                    }

                    // Selection uses the unrounded value, so a Value of 2.5 marks indexes 0, 1 and
                    // 2 as Rated.
                    if (currentItemIndex < Rating.Value)
                    {
                        IsSelected = true;
                        VisualStateManager.GoToState(this, "Rated", true);
                    }
                    else
                    {
                        IsSelected = false;
                        VisualStateManager.GoToState(this, "Normal", true);
                    }

                    if (ratedRatioVisible >= 0 && ratedRatioVisible <= 1)
                    {
                        ClipRatingItem(false);
                    }
                    if (customView != null & defaultView != null)
                    {
                        customView.Visibility = Visibility.Collapsed;
                        defaultView.Visibility = Visibility.Visible;
                    }

                    UpdateRatedItemStyle();
                }
            }
        }

        /// <summary>
        /// Horizontal clips keep a width scaled by the ratio from the left edge. With ItemSize 40,
        /// side padding 2 each, stroke 2 and ratio 0.5, this gives (40 - 3) * 0.5 = 18.5. Vertical
        /// clips start at a computed top so the bottom part shows: a top padding of 2 gives 40 -
        /// (20 + 1 + 1) = 18.
        /// </summary>
        internal void ClipRatingItem(bool isPointerMoved)
        {
            if (ratedPath != null && mouseOverPath != null)
            {
                var path = isPointerMoved ? mouseOverItem.mouseOverPath : ratedPath;

                var ratio = isPointerMoved ? mouseOverRatioVisible : ratedRatioVisible;

                var borderThickness = defaultView.Padding;

                var width = (Rating.ItemSize - ((borderThickness.Left + borderThickness.Right) - (path.StrokeThickness / 2))) * ratio;

                var height = Rating.ItemSize - (Rating.ItemSize * ratio + borderThickness.Top / 2 + (path.StrokeThickness / 2));

                path.Clip = new RectangleGeometry()
                {
                    Rect = IsHorizontal() ? new Rect(0, 0, width, Rating.ItemSize) : new Rect(0, height, Rating.ItemSize, Rating.ItemSize)
                };
            }
        }

        /// <summary>
        /// Styles set on the Rating take priority over the defaults in the path resources. The
        /// mouse-over style depends on whether Value is non-zero. Without a Rating, or when the
        /// item is disabled, DisabledStyle is used.
        /// </summary>
        internal void UpdateRatedItemStyle()
        {
            if (Rating != null && IsEnabled)
            {
                if (ratedPath != null && unratedPath != null)
                {
                    RatedItemStyle = Rating.RatedItemStyle != null ? Rating.RatedItemStyle : ratedPath.Resources["DefaultRatedStyle"] as Style;
                    UnratedItemStyle = Rating.UnratedItemStyle != null ? Rating.UnratedItemStyle : unratedPath.Resources["DefaultUnratedStyle"] as Style;
                    mouseOverPath.Style = Rating.Value != 0 ? mouseOverPath.Resources["RatingItemSelectedStateMouseOverStyle"] as Style : mouseOverPath.Resources["RatingItemClearedStateMouseOverStyle"] as Style;
                }
            }
            else
            {
                RatedItemStyle = ratedPath.Resources["DisabledStyle"] as Style;
                UnratedItemStyle = unratedPath.Resources["DefaultUnratedStyle"] as Style;
            }
        }

        /// <summary>
        /// Items below Value are marked selected across the whole Rating, so the selector can
        /// choose a template per state. Then this item swaps its default view for the custom view.
        /// </summary>
        internal void UpdateContentTemplate()
        {
            if (Rating != null && Rating.ItemTemplateSelector != null && customView != null && defaultView != null)
            {
                for (int i = 0; i < Rating.Items.Count; i++)
                {
                    var item = Rating.Items[i];
                    if (i < Rating.Value)
                        item.IsSelected = true;
                    else
                        item.IsSelected = false;
                }
                ContentTemplate = Rating.ItemTemplateSelector.SelectTemplate(this, Rating);
                customView.Visibility = Visibility.Visible;
                defaultView.Visibility = Visibility.Collapsed;
                ratingContent.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Applies the same rule as the loop in OnPointerExited, but to this single item.
        /// </summary>
        internal void UpdatePointerExit()
        {
            var currentItemIndex = Rating.Items.IndexOf(this);
            // Only items whose index is below the value show as Rated.
            if (currentItemIndex < Rating.Value)
                VisualStateManager.GoToState(this, "Rated", true);
            else
                VisualStateManager.GoToState(this, "Normal", true);
        }

        private bool IsHorizontal()
        {
            return Rating.Orientation == Orientation.Horizontal;
        }

        #endregion
    }
}
