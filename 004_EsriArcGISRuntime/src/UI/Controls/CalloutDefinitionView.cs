/*
 * Builds the callout content from a definition: a title and detail line in the middle column, with
 * an optional icon on the left and an optional image button on the right. Both images load
 * asynchronously and are added to the grid only after their load succeeds, continuing on the
 * constructing thread's synchronization context. That context must exist, or the scheduler
 * creation throws. Text set later through the two setters follows the same null and blank rules as
 * construction.
 */
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.UI;

namespace Esri.ArcGISRuntime.UI.Controls
{
    using Grid = Microsoft.UI.Xaml.Controls.Grid;
    internal sealed class CalloutDefinitionView : Grid
    {
        private readonly TextBlock _text;

        private readonly TextBlock _detailText;

        public CalloutDefinitionView(CalloutDefinition style, Func<Thickness> getCalloutPadding)
        {
            // A NaN or non-positive MaxWidth leaves the grid's own default.
            if (!double.IsNaN(style.MaxWidth) && style.MaxWidth > 0.0)
            {
                base.MaxWidth = style.MaxWidth;
            }
            // The three columns are an auto-sized icon column, a star-sized text column that takes
            // the rest of the width, and an auto-sized button column. The two auto-height rows
            // hold the title and the detail text.
            base.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = GridLength.Auto
            });
            base.ColumnDefinitions.Add(new ColumnDefinition());
            base.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = GridLength.Auto
            });
            base.RowDefinitions.Add(new RowDefinition
            {
                Height = GridLength.Auto
            });
            // Blank or whitespace-only text is collapsed so it takes no row height, and long text
            // is cut with an ellipsis.
            _text = new TextBlock
            {
                Text = (style.Text ?? string.Empty),
                FontSize = 15.0,
                FontWeight = FontWeights.Bold,
                TextTrimming = TextTrimming.CharacterEllipsis,
                VerticalAlignment = VerticalAlignment.Center,
                Visibility = (string.IsNullOrWhiteSpace(style.Text) ? Microsoft.UI.Xaml.Visibility.Collapsed : Microsoft.UI.Xaml.Visibility.Visible)
            };
            base.Children.Add(_text);
            Grid.SetColumn(_text, 1);
            base.RowDefinitions.Add(new RowDefinition
            {
                Height = GridLength.Auto
            });
            _detailText = new TextBlock
            {
                Text = (style.DetailText ?? string.Empty),
                TextTrimming = TextTrimming.CharacterEllipsis,
                Visibility = (string.IsNullOrWhiteSpace(style.DetailText) ? Microsoft.UI.Xaml.Visibility.Collapsed : Microsoft.UI.Xaml.Visibility.Visible)
            };
            base.Children.Add(_detailText);
            Grid.SetColumn(_detailText, 1);
            Grid.SetRow(_detailText, 1);
            if (style.Icon != null)
            {
                // The icon stays in the default column 0 and spans both rows. Its right margin is
                // read from the callout padding when the image arrives, not when the view is
                // built.
                Action<ImageSource> addImage = delegate (ImageSource src)
                {
                    if (src != null)
                    {
                        Image image = new Image
                        {
                            Source = src,
                            Stretch = Stretch.None,
                            Margin = new Thickness(0.0, 0.0, getCalloutPadding().Left, 0.0),
                            VerticalAlignment = VerticalAlignment.Center
                        };
                        // An icon larger than 40 in either dimension is scaled down uniformly into
                        // a 40 by 40 box. Smaller icons keep their natural size.
                        if (style.Icon.Width > 40 || style.Icon.Height > 40)
                        {
                            image.MaxWidth = 40.0;
                            image.MaxHeight = 40.0;
                            image.Stretch = Stretch.Uniform;
                        }
                        Grid.SetRowSpan(image, 2);
                        base.Children.Add(image);
                    }
                };
                if (style.Icon != null)
                {
                    // Faulted or cancelled loads skip the continuation, so a failed icon simply
                    // leaves no image.
                    style.Icon.ToImageSourceAsync().ContinueWith(delegate (Task<ImageSource> t)
                    {
                        addImage(t.Result);
                    }, System.Threading.CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.FromCurrentSynchronizationContext());
                }
            }
            // Without a button image, construction ends here and no button or click handler is
            // created.
            if (style.ButtonImage == null)
            {
                return;
            }
            Action<ImageSource> addImage2 = delegate (ImageSource src)
            {
                if (src != null)
                {
                    // The button is borderless, has a transparent background and no padding, so
                    // only its image shows. It is placed in column 2 across both rows, with a left
                    // margin taken from the callout's right padding.
                    Button button = new Button
                    {
                        BorderThickness = new Thickness(0.0),
                        Background = new SolidColorBrush(Colors.Transparent),
                        Margin = new Thickness(getCalloutPadding().Right, 0.0, 0.0, 0.0),
                        VerticalAlignment = VerticalAlignment.Center,
                        Padding = new Thickness(0.0)
                    };
                    Image image = new Image
                    {
                        Source = src,
                        Stretch = Stretch.None
                    };
                    if (style.ButtonImage.Width > 40 || style.ButtonImage.Height > 40)
                    {
                        image.MaxWidth = 40.0;
                        image.MaxHeight = 40.0;
                        image.Stretch = Stretch.Uniform;
                    }
                    Grid.SetRowSpan(button, 2);
                    Grid.SetColumn(button, 2);
                    button.Content = image;
                    base.Children.Add(button);
                    // The handler is read once when the image loads. The click passes the
                    // definition's Tag and is wired only when a handler exists.
                    Action<object> onButtonClick = style.OnButtonClick;
                    if (onButtonClick != null)
                    {
                        button.Click += delegate
                        {
                            onButtonClick(style.Tag);
                        };
                    }
                }
            };
            if (style.ButtonImage != null)
            {
                style.ButtonImage.ToImageSourceAsync().ContinueWith(delegate (Task<ImageSource> t)
                {
                    addImage2(t.Result);
                }, System.Threading.CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.FromCurrentSynchronizationContext());
            }
        }

        /// <summary>
        /// Null is stored as empty, and blank text collapses the title.
        /// </summary>
        public void SetText(string text)
        {
            _text.Text = (text ?? string.Empty);
            _text.Visibility = (string.IsNullOrWhiteSpace(text) ? Microsoft.UI.Xaml.Visibility.Collapsed : Microsoft.UI.Xaml.Visibility.Visible);
        }

        /// <summary>
        /// Null is stored as empty, and blank text collapses the detail line.
        /// </summary>
        public void SetDetailsText(string text)
        {
            _detailText.Text = (text ?? string.Empty);
            _detailText.Visibility = (string.IsNullOrWhiteSpace(text) ? Microsoft.UI.Xaml.Visibility.Collapsed : Microsoft.UI.Xaml.Visibility.Visible);
        }
    }
}
