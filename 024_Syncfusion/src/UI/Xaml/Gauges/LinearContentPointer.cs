using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Syncfusion.UI.Xaml.Automation.Peers;
using Syncfusion.UI.Xaml.Gauges;

namespace Syncfusion.UI.Xaml.Gauges
{
    /// <summary>
    /// The content pointer to visualize a text or image in place of the marker pointer.
    /// </summary>
    /// <remarks>
    /// The <see cref="LinearContentPointer"/> will be placed on the linear axis based on the value.
    /// </remarks>
    /// <example>
    /// # [XAML](#tab/tabid-linear-content-pointer)
    /// <code>
    /// &lt;sfLinearGauge:SfLinearGauge>
    ///     &lt;sfLinearGauge:SfLinearGauge.Axis>
    ///         &lt;sfLinearGauge:LinearAxis>
    ///             &lt;sfLinearGauge:LinearAxis.MarkerPointers>
    ///                 &lt;sfLinearGauge:LinearContentPointer Value="50">
    ///                     &lt;sfLinearGauge:LinearContentPointer.Content>
    ///                         &lt;StackPanel Height="30"
    ///                                  Width="150"
    ///                                   Orientation="Horizontal">
    ///                                  &lt;StackPanel.Background>
    ///                                      &lt;SolidColorBrush Color="White" />
    ///                                  &lt;/StackPanel.Background>
    ///                              &lt;Grid Width="30">
    ///                                  &lt;Grid.Background>
    ///                                      &lt;SolidColorBrush Color="#4848ae" />
    ///                                  &lt;/Grid.Background>
    ///                                  &lt;TextBlock Foreground="White"
    ///                                        Text="50"
    ///                                        HorizontalAlignment="Center"
    ///                                        VerticalAlignment="Center" />
    ///                              &lt;/Grid>
    ///
    ///                              &lt;Path Height="20" VerticalAlignment="Center">
    ///                                  &lt;Path.Data>
    ///                                      &lt;PathGeometry>
    ///                                          &lt;PathGeometry.Figures>
    ///                                              &lt;PathFigureCollection>
    ///                                                  &lt;PathFigure StartPoint="0,10">
    ///                                                      &lt;PathFigure.Segments>
    ///                                                          &lt;LineSegment Point="12,20"/>
    ///                                                          &lt;LineSegment Point="12,0"/>
    ///                                                      &lt;/PathFigure.Segments>
    ///                                                  &lt;/PathFigure>
    ///                                              &lt;/PathFigureCollection>
    ///                                          &lt;/PathGeometry.Figures>
    ///                                      &lt;/PathGeometry>
    ///                                  &lt;/Path.Data>
    ///                              &lt;/Path>
    ///                              &lt;StackPanel Orientation="Horizontal"
    ///                                      Height="30"
    ///                                      VerticalAlignment="Center"
    ///                                      HorizontalAlignment="Left">
    ///
    ///                                  &lt;TextBlock VerticalAlignment="Center"
    ///                                        Text="Current value"
    ///                                        Foreground="Black"
    ///                                        FontSize="12"
    ///                                        Margin="5,0,0,0" />
    ///                              &lt;/StackPanel>
    ///                          &lt;/StackPanel>
    ///                      &lt;/sfLinearGauge:LinearContentPointer.Content>
    ///                  &lt;/sfLinearGauge:LinearContentPointer>
    ///              &lt;/sfLinearGauge:LinearAxis.MarkerPointers>
    ///          &lt;/sfLinearGauge:LinearAxis>
    ///      &lt;/sfLinearGauge:SfLinearGauge.Axis>
    ///  &lt;/sfLinearGauge:SfLinearGauge>
    /// </code>
    ///
    /// # [C#](#tab/tabid-linear-content-pointer)
    /// <code>
    /// SfLinearGauge linearGauge = new SfLinearGauge();
    /// LinearAxis axis = new LinearAxis();
    /// LinearContentPointer contentPointer = new LinearContentPointer();
    /// contentPointer.Value = 50;
    /// StackPanel contentPanel = new StackPanel();
    /// contentPanel.Height = 30;
    /// contentPanel.Width = 150;
    /// contentPanel.Orientation = Orientation.Horizontal;
    /// contentPanel.Background = new SolidColorBrush(Windows.UI.Colors.White);
    /// 
    /// Grid contentGrid = new Grid();
    /// contentGrid.Width = 30;
    /// contentGrid.Background = new SolidColorBrush(Windows.UI.ColorHelper.FromArgb(255, 72, 72, 174));
    /// 
    /// TextBlock contentPointText = new TextBlock();
    /// contentPointText.HorizontalAlignment = HorizontalAlignment.Center;
    /// contentPointText.VerticalAlignment = VerticalAlignment.Center;
    /// contentPointText.Foreground = new SolidColorBrush(Windows.UI.Colors.White);
    /// contentPointText.Text = "50";
    /// contentGrid.Children.Add(contentPointText);
    /// 
    /// Path path = new Path();
    /// path.Height = 20;
    /// path.VerticalAlignment = VerticalAlignment.Center;
    /// PathFigureCollection pathFigures = new PathFigureCollection();
    /// PathFigure pathFigure = new PathFigure();
    /// pathFigure.StartPoint = new Point(0, 10);
    /// pathFigure.Segments.Add(new LineSegment() { Point = new Point(12, 20) });
    /// pathFigure.Segments.Add(new LineSegment() { Point = new Point(12, 0) });
    /// pathFigures.Add(pathFigure);
    /// PathGeometry geometry = new PathGeometry();
    /// geometry.Figures = pathFigures;
    /// path.Data = geometry;
    /// 
    /// StackPanel panel = new StackPanel();
    /// panel.Orientation = Orientation.Horizontal;
    /// panel.Height = 30;
    /// panel.VerticalAlignment = VerticalAlignment.Center;
    /// panel.HorizontalAlignment = HorizontalAlignment.Left;
    /// TextBlock currentValue = new TextBlock();
    /// currentValue.VerticalAlignment = VerticalAlignment.Center;
    /// currentValue.Text = "Current value";
    /// currentValue.Foreground = new SolidColorBrush(Windows.UI.Colors.Black);
    /// currentValue.FontSize = 12;
    /// currentValue.Margin = new Thickness(5, 0, 0, 0);
    /// panel.Children.Add(currentValue);
    /// 
    /// contentPanel.Children.Add(contentGrid);
    /// contentPanel.Children.Add(path);
    /// contentPanel.Children.Add(panel);
    /// contentPointer.Content = contentPanel;
    /// 
    /// axis.MarkerPointers.Add(contentPointer);
    /// linearGauge.Axis = axis;
    /// this.Content = linearGauge;
    /// </code>
    /// ***
    /// </example>    
    public class LinearContentPointer : LinearMarkerPointer
    {
        #region Fields

        /// <summary>
        /// Identifies the <see cref="Content"/> dependency property.
        /// </summary>        
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register(
                nameof(Content),
                typeof(object),
                typeof(LinearContentPointer),
                new PropertyMetadata(null, OnContentChanged));

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="LinearContentPointer"/> class.
        /// </summary>
        public LinearContentPointer()
        {
            this.DefaultStyleKey = typeof(LinearContentPointer);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the visual content of a <see cref="LinearContentPointer"/>.
        /// </summary>
        /// <value>The default value is <c>null</c>.</value>
        /// <remarks>
        /// The <see cref="LinearContentPointer"/> will be placed on the linear axis based on the value.
        /// </remarks>
        /// <example>
        /// <![CDATA[
        /// SfLinearGauge linearGauge = new SfLinearGauge();
        /// LinearAxis axis = new LinearAxis();
        /// LinearContentPointer contentPointer = new LinearContentPointer();
        /// contentPointer.Value = 50;
        /// StackPanel contentPanel = new StackPanel();
        /// contentPanel.Height = 30;
        /// contentPanel.Width = 150;
        /// contentPanel.Orientation = Orientation.Horizontal;
        /// contentPanel.Background = new SolidColorBrush(Windows.UI.Colors.White);
        /// 
        /// Grid contentGrid = new Grid();
        /// contentGrid.Width = 30;
        /// contentGrid.Background = new SolidColorBrush(Windows.UI.Colors.Blue);
        /// 
        /// TextBlock contentPointText = new TextBlock();
        /// contentPointText.HorizontalAlignment = HorizontalAlignment.Center;
        /// contentPointText.VerticalAlignment = VerticalAlignment.Center;
        /// contentPointText.Foreground = new SolidColorBrush(Windows.UI.Colors.White);
        /// contentPointText.Text = "50";
        /// contentGrid.Children.Add(contentPointText);
        /// 
        /// Path path = new Path();
        /// path.Height = 20;
        /// path.VerticalAlignment = VerticalAlignment.Center;
        /// PathFigureCollection pathFigures = new PathFigureCollection();
        /// PathFigure pathFigure = new PathFigure();
        /// pathFigure.StartPoint = new Point(0, 10);
        /// pathFigure.Segments.Add(new LineSegment() { Point = new Point(12, 20) });
        /// pathFigure.Segments.Add(new LineSegment() { Point = new Point(12, 0) });
        /// pathFigures.Add(pathFigure);
        /// PathGeometry geometry = new PathGeometry();
        /// geometry.Figures = pathFigures;
        /// path.Data = geometry;
        /// 
        /// StackPanel panel = new StackPanel();
        /// panel.Orientation = Orientation.Horizontal;
        /// panel.Height = 30;
        /// panel.VerticalAlignment = VerticalAlignment.Center;
        /// panel.HorizontalAlignment = HorizontalAlignment.Left;
        /// TextBlock currentValue = new TextBlock();
        /// currentValue.VerticalAlignment = VerticalAlignment.Center;
        /// currentValue.Text = "Current value";
        /// currentValue.Foreground = new SolidColorBrush(Windows.UI.Colors.Black);
        /// currentValue.FontSize = 12;
        /// currentValue.Margin = new Thickness(5, 0, 0, 0);
        /// panel.Children.Add(currentValue);
        /// 
        /// contentPanel.Children.Add(contentGrid);
        /// contentPanel.Children.Add(path);
        /// contentPanel.Children.Add(panel);
        /// contentPointer.Content = contentPanel;
        /// 
        /// axis.MarkerPointers.Add(contentPointer);
        /// linearGauge.Axis = axis;
        /// this.Content = linearGauge;
        /// ]]>
        /// </example>   
        public object Content
        {
            get { return (object)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Gets or sets the content control of the <see cref="LinearContentPointer"/>.
        /// </summary>
        /// <value>The default value is <c>null</c>.</value> 
        internal ContentControl ContentPointerContentControl { get; set; }

        #endregion

        #region Methods

        internal override void CreatePointer()
        {
            CreateContentPointer();
        }

        internal override void UpdatePointer()
        {
            UpdateContentPointer();
        }

        internal void UnHookEvents()
        {
            if (ContentPointerContentControl != null)
            {
                ContentPointerContentControl.SizeChanged -= ContentPointerContentControl_SizeChanged;
            }
        }

        #endregion

        #region Overrides

        /// <inheritdoc/>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Drops the SizeChanged handler from any control found by an earlier template pass, so
            // re-applying the template never leaves two subscriptions or a stale part holding this
            // pointer alive.
            UnHookEvents();
            // Set before CreateContentPointer runs, because that method returns early while this
            // flag is false.
            IsTemplateApplied = true;
            ContentPointerContentControl = GetTemplateChild("PART_ContentPointerContentControl") as ContentControl;
            // Runs only after the template part is resolved, so Content set before the template
            // was applied still reaches the control here.
            CreateContentPointer();
            if (ContentPointerContentControl != null)
            {
                // Hooked after creation so the first size change of the new content is observed
                // and passed on to the axis as a new measure pass.
                ContentPointerContentControl.SizeChanged += ContentPointerContentControl_SizeChanged;
            }
        }

        /// <inheritdoc/>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new LinearContentPointerAutomationPeer(this);
        }

        #endregion

        #region Private Methods

        private static void OnContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LinearContentPointer contentPointer = d as LinearContentPointer;
            if (contentPointer != null)
            {
                // The callback can fire before the pointer has an axis or a template;
                // CreateContentPointer then returns early and OnApplyTemplate repeats the work
                // later.
                contentPointer.CreateContentPointer();
            }
        }        
        
        #endregion

        #region Other Private Methods

        /// <summary>
        /// Pushes Content into the template part, then either starts the entry animation once or
        /// places the pointer at its value directly.
        /// </summary>
        private void CreateContentPointer()
        {
            // Without an axis there is no range or position to place against, so nothing is built
            // yet.
            if (Axis == null)
            {
                return;
            }

            if (!IsTemplateApplied)
            {
                return;
            }
            if (ContentPointerContentControl != null)
            {
                ContentPointerContentControl.Content = Content;
            }
            // The entry animation runs from the axis minimum up to Value, and CanAnimate is
            // cleared so later content changes reposition without replaying it.
            if (CanAnimate)
            {
                CreateStoryboardAnimation();
                AnimatePointer(Axis.ActualMinimum, Value);
                CanAnimate = false;
            }
            else
            {
                UpdateContentPointer();
            }
        }

        /// <summary>
        /// Positions the content control on the axis canvas so its centre sits at the value's
        /// position along the axis line.
        /// </summary>
        private void UpdateContentPointer()
        {
            if (Axis == null || Axis.Gauge == null || ContentPointerContentControl == null)
            {
                return;
            }

            // With animation on, a NaN AnimationValue means no animated value exists yet; placing
            // now would put the pointer at a NaN position.
            if (EnableAnimation && double.IsNaN(AnimationValue))
            {
                return;
            }

            double value;
            if (EnableAnimation)
            {
                value = AnimationValue;
            }
            else
            {
                // Out-of-range values stick to the nearest end of the axis; for example, 150 on a
                // 0 to 100 axis is drawn at 100.
                value = Math.Clamp(Value, Axis.ActualMinimum, Axis.ActualMaximum);
            }

            double position = Axis.GetPositionFromValue(value);
            // Measured against the axis's available size so DesiredSize is current even before
            // layout has run on the new content.
            ContentPointerContentControl.Measure(Axis.AxisAvailableSize);
            double pointSize = ContentPointerContentControl.DesiredSize.Width / 2;
            double pathHeight = ContentPointerContentControl.DesiredSize.Height / 2;
            // The offsets are worked out in horizontal terms; in vertical mode the along-axis
            // half-size is the height, so the two halves swap here and the result swaps back
            // below.
            if (Axis.Gauge.Orientation == Orientation.Vertical)
            {
                Utility.Swap(ref pointSize, ref pathHeight);
            }

            double lineThickness = Axis.GetActualAxisLineThickness();
            // Centres the content on the value; for example, a 150-wide content at position 200
            // with line X 10 gives left 10 + 200 - 75 = 135.
            double left = Axis.AxisLinePosition.X + position - pointSize;
            // Centres the content across the middle of the axis line; for example, line Y 40,
            // thickness 4 and height 30 give top 40 + 2 - 15 = 27.
            double top = Axis.AxisLinePosition.Y + (lineThickness / 2) - pathHeight;
            GetPointerPosition(pointSize, pathHeight, ref left, ref top);
            if (Axis.Gauge.Orientation == Orientation.Vertical)
            {
                // Turns the horizontal-frame coordinates back into canvas X and Y for the vertical
                // layout.
                Utility.Swap(ref left, ref top);
            }

            Canvas.SetLeft(ContentPointerContentControl, left);
            Canvas.SetTop(ContentPointerContentControl, top);
        }

        private void ContentPointerContentControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (Axis != null)
            {
                // A content size change alters the centring offsets, so the axis is measured again
                // to re-place the pointer.
                Axis.InvalidateMeasure();
            }
        }

        #endregion       
    }
}
