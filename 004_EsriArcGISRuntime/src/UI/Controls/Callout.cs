/*
 * Draws a callout with a pointed leader around its content and places it beside a screen anchor,
 * choosing which side the leader is on and sliding the body so it stays inside the view. The geo
 * view calls ArrangeOverlay with the view size, the anchor's screen point and its visibility;
 * those values are cached, then CheckAlignment picks the leader side and shift. RebuildBorder then
 * turns the cached position and shift into a path geometry and a Margin. Template size changes and
 * leader property changes also go through CheckAlignment with a forced rebuild, so the border
 * follows the content's size.
 */
using System;
using Esri.ArcGISRuntime.Geometry;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Esri.ArcGISRuntime.UI;

namespace Esri.ArcGISRuntime.UI.Controls
{
    /// <summary>
    /// A <see cref="T:Microsoft.UI.Xaml.Controls.ContentControl" /> that implements an <see cref="T:Esri.ArcGISRuntime.UI.IViewOverlay" /> for use in UWP view overlays (<see cref="P:Esri.ArcGISRuntime.UI.Controls.GeoViewOverlay.OverlayContent" />).
    /// </summary>
    public class Callout : ContentControl, IViewOverlay
    {
        private const double _radius = 2.0;

        private const double _leaderWidth = 30.0;

        private const double _leaderHeight = 15.0;

        /// <summary>
        /// Identifies the <see cref="P:Esri.ArcGISRuntime.UI.Controls.Callout.LeaderOffsetX" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty LeaderOffsetXProperty = DependencyProperty.Register("LeaderOffsetX", typeof(double), typeof(Callout), new PropertyMetadata(0.0, OnLeaderPositionPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="P:Esri.ArcGISRuntime.UI.Controls.Callout.LeaderOffsetY" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty LeaderOffsetYProperty = DependencyProperty.Register("LeaderOffsetY", typeof(double), typeof(Callout), new PropertyMetadata(0.0, OnLeaderPositionPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="P:Esri.ArcGISRuntime.UI.Controls.Callout.LeaderPosition" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty LeaderPositionProperty = DependencyProperty.Register("LeaderPosition", typeof(CalloutLeaderPosition), typeof(Callout), new PropertyMetadata((CalloutLeaderPosition)65535, OnLeaderPositionPropertyChanged));

        /// <summary>
        /// Last visibility passed to UpdateVisibility; it starts at the enum's zero value until the
        /// first arrange.
        /// </summary>
        private LocationVisibility _currentVisiblity;

        /// <summary>
        /// Vertical and horizontal offsets of the leader's centre from the middle of the body's
        /// side. CheckAlignment sets them so the body is pushed back inside the view, and
        /// RebuildBorder reads them.
        /// </summary>
        private double _verticalShift;

        private double _horizontalShift;

        /// <summary>
        /// View size and anchor from the latest arrange, cached so that size and property changes
        /// can rerun CheckAlignment without new parameters.
        /// </summary>
        private double _lastViewWidth;

        private double _lastViewHeight;

        private Windows.Foundation.Point _lastAnchor;

        /// <summary>
        /// Side the leader is actually drawn on, which can differ from LeaderPosition when that
        /// property allows several sides.
        /// </summary>
        private CalloutLeaderPosition _currentPosition = CalloutLeaderPosition.Bottom;

        /// <summary>
        /// Gets or sets the location of the overlay in map or scene space.
        /// </summary>
        public MapPoint AnchorLocation
        {
            get
            {
                // The anchor is stored as an attached value through GeoView, not in a field of
                // this control.
                return GeoView.GetViewOverlayAnchor(this);
            }
            set
            {
                GeoView.SetViewOverlayAnchor(this, value);
            }
        }

        /// <summary>
        /// Gets or sets the offset of the leader in X direction.
        /// </summary>
        public double LeaderOffsetX
        {
            get
            {
                return (double)GetValue(LeaderOffsetXProperty);
            }
            set
            {
                SetValue(LeaderOffsetXProperty, (object)value);
            }
        }

        /// <summary>
        /// Gets or sets the offset of the leader in Y direction.
        /// </summary>
        public double LeaderOffsetY
        {
            get
            {
                return (double)GetValue(LeaderOffsetYProperty);
            }
            set
            {
                SetValue(LeaderOffsetYProperty, (object)value);
            }
        }

        /// <summary>
        /// Gets or sets the preferred leader position of the callout.
        /// </summary>
        public CalloutLeaderPosition LeaderPosition
        {
            get
            {
                return (CalloutLeaderPosition)GetValue(LeaderPositionProperty);
            }
            set
            {
                SetValue(LeaderPositionProperty, (object)value);
            }
        }

        /// <summary>
        /// Creates a new <see cref="T:Esri.ArcGISRuntime.UI.Controls.Callout" />.
        /// </summary>
        public Callout()
        {
            // Left and top alignment make the layout origin the top-left corner, which the
            // negative margins in RebuildBorder rely on to put the leader tip on the anchor.
            base.HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Left;
            base.VerticalAlignment = Microsoft.UI.Xaml.VerticalAlignment.Top;
            base.DefaultStyleKey = typeof(Callout);
        }

        /// <summary>
        ///   When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:Microsoft.UI.Xaml.Controls.Control.ApplyTemplate" />.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            // Every size change of the content area forces a rebuild, because the border geometry
            // is built from the content's size. If the template has no such part, nothing
            // subscribes.
            FrameworkElement frameworkElement = GetTemplateChild("PART_ContentArea") as FrameworkElement;
            if (frameworkElement != null)
            {
                frameworkElement.SizeChanged += ContentArea_SizeChanged;
            }
            base.OnApplyTemplate();
        }

        private void ContentArea_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            CheckAlignment(true);
        }

        private Windows.Foundation.Size GetContentSize()
        {
            // Uses the rendered size, or the desired size when the rendered size is empty. It
            // falls back to the control itself when the template has no content area.
            Windows.Foundation.Size size = (GetTemplateChild("PART_ContentArea") as FrameworkElement ?? this).RenderSize;
            if (size.IsEmpty)
            {
                size = (GetTemplateChild("PART_ContentArea") as FrameworkElement ?? this).DesiredSize;
            }
            return size;
        }

        private void RebuildBorder()
        {
            Windows.Foundation.Size size = GetContentSize();
            // The body is at least MinWidth by MinHeight even when the content is smaller.
            Windows.Foundation.Size pathSize = new Windows.Foundation.Size(Math.Max(base.MinWidth, size.Width), Math.Max(base.MinHeight, size.Height));
            // Without a border path in the template, neither the geometry nor the Margin is
            // updated.
            if (!(GetTemplateChild("PART_Border") is Microsoft.UI.Xaml.Shapes.Path path))
            {
                return;
            }
            // A single stroke thickness is taken from the left border edge only.
            path.StrokeThickness = base.BorderThickness.Left;
            CalloutLeaderPosition position = _currentPosition;
            bool isTop = position == CalloutLeaderPosition.Top;
            bool isRight = position == CalloutLeaderPosition.Right;
            bool isBottom = position == CalloutLeaderPosition.Bottom;
            bool isLeft = position == CalloutLeaderPosition.Left;
            double xOffset = 0.0;
            double yOffset = 0.0;
            double absoluteWidth = pathSize.Width;
            double absoluteHeight = pathSize.Height;
            // A top or left leader needs 15 extra units of room above or to the left, so the
            // body's origin moves by that much and the outer extent grows to match.
            if (isTop)
            {
                yOffset += 15.0;
                absoluteHeight += 15.0;
            }
            else if (isLeft)
            {
                xOffset += 15.0;
                absoluteWidth += 15.0;
            }

            double leaderConnectionCenterCoordinate;
            double minimum;
            double maximum;
            // For a left or right leader the attachment point runs along the vertical edge;
            // otherwise it runs along the horizontal edge. In each case it sits at the middle of
            // the edge plus the current shift.
            if (isLeft || isRight)
            {
                leaderConnectionCenterCoordinate = pathSize.Height / 2.0 + _verticalShift;
                minimum = yOffset;
                maximum = absoluteHeight;
            }
            else
            {
                leaderConnectionCenterCoordinate = pathSize.Width / 2.0 + _horizontalShift;
                minimum = xOffset;
                maximum = absoluteWidth;
            }
            // The leader base is 30 wide and centred on the attachment point, clipped to the
            // body's edge. With a top leader, a 200 wide body and a centre of 100, it spans 85 to
            // 115; with a centre of 10, it spans 0 to 25.
            double leaderConnectionStart = Math.Max(minimum, leaderConnectionCenterCoordinate - 15.0);
            double leaderConnectionEnd = Math.Min(maximum, leaderConnectionCenterCoordinate + 15.0);
            PathFigure pathFigure = new PathFigure();
            // On corners next to the leader side, the radius shrinks from 2 down to the gap
            // between the leader base and that corner. When the leader reaches the edge, the
            // corner becomes square so the leader can join it.
            double arcTopLeftRadius = (isTop || isLeft) ? Math.Max(0.0, Math.Min(2.0, leaderConnectionStart - minimum)) : 2.0;
            // The figure starts below the top-left arc and goes clockwise around the body. The
            // leader triangle is inserted on whichever side is active.
            pathFigure.StartPoint = new Windows.Foundation.Point(xOffset, yOffset + arcTopLeftRadius);
            pathFigure.Segments.Add(new ArcSegment
            {
                Point = new Windows.Foundation.Point(xOffset + arcTopLeftRadius, yOffset),
                Size = new Windows.Foundation.Size(arcTopLeftRadius, arcTopLeftRadius),
                RotationAngle = 90.0,
                SweepDirection = SweepDirection.Clockwise
            });
            // Runs out to the tip 15 above the body at the attachment point and back, so the tip
            // lies at y = 0 of the path.
            if (isTop)
            {
                pathFigure.Segments.Add(new LineSegment
                {
                    Point = new Windows.Foundation.Point(leaderConnectionStart, yOffset)
                });
                pathFigure.Segments.Add(new LineSegment
                {
                    Point = new Windows.Foundation.Point(leaderConnectionCenterCoordinate, yOffset - 15.0)
                });
                pathFigure.Segments.Add(new LineSegment
                {
                    Point = new Windows.Foundation.Point(leaderConnectionEnd, yOffset)
                });
            }
            // The top-right corner borders the top leader's end or the right leader's start, so it
            // uses the matching gap.
            double arcTopRightRadius = ((!isTop) ? (isRight ? Math.Max(0.0, Math.Min(2.0, leaderConnectionStart - minimum)) : 2.0) : Math.Max(0.0, Math.Min(2.0, maximum - leaderConnectionEnd)));
            pathFigure.Segments.Add(new LineSegment
            {
                Point = new Windows.Foundation.Point(absoluteWidth - arcTopRightRadius, yOffset)
            });
            pathFigure.Segments.Add(new ArcSegment
            {
                Point = new Windows.Foundation.Point(absoluteWidth, yOffset + arcTopRightRadius),
                Size = new Windows.Foundation.Size(arcTopRightRadius, arcTopRightRadius),
                RotationAngle = 90.0,
                SweepDirection = SweepDirection.Clockwise
            });
            if (isRight)
            {
                pathFigure.Segments.Add(new LineSegment
                {
                    Point = new Windows.Foundation.Point(absoluteWidth, leaderConnectionStart)
                });
                pathFigure.Segments.Add(new LineSegment
                {
                    Point = new Windows.Foundation.Point(absoluteWidth + 15.0, leaderConnectionCenterCoordinate)
                });
                pathFigure.Segments.Add(new LineSegment
                {
                    Point = new Windows.Foundation.Point(absoluteWidth, leaderConnectionEnd)
                });
            }
            // The bottom-right corner borders the end of a bottom or right leader.
            double arcBottomRightRadius = ((isBottom || isRight) ? Math.Max(0.0, Math.Min(2.0, maximum - leaderConnectionEnd)) : 2.0);
            pathFigure.Segments.Add(new LineSegment
            {
                Point = new Windows.Foundation.Point(absoluteWidth, absoluteHeight - arcBottomRightRadius)
            });
            pathFigure.Segments.Add(new ArcSegment
            {
                Point = new Windows.Foundation.Point(absoluteWidth - arcBottomRightRadius, absoluteHeight),
                Size = new Windows.Foundation.Size(arcBottomRightRadius, arcBottomRightRadius),
                RotationAngle = 90.0,
                SweepDirection = SweepDirection.Clockwise
            });
            if (isBottom)
            {
                pathFigure.Segments.Add(new LineSegment
                {
                    Point = new Windows.Foundation.Point(leaderConnectionEnd, absoluteHeight)
                });
                pathFigure.Segments.Add(new LineSegment
                {
                    Point = new Windows.Foundation.Point(leaderConnectionCenterCoordinate, absoluteHeight + 15.0)
                });
                pathFigure.Segments.Add(new LineSegment
                {
                    Point = new Windows.Foundation.Point(leaderConnectionStart, absoluteHeight)
                });
            }
            // The bottom-left corner borders the start of a bottom leader, drawn right to left, or
            // the end of a left leader, drawn bottom to top.
            double arcBottomLeftRadius = (isBottom ? Math.Max(0.0, Math.Min(2.0, leaderConnectionStart - minimum)) : (isLeft ? Math.Max(0.0, Math.Min(2.0, maximum - leaderConnectionEnd)) : 2.0));
            pathFigure.Segments.Add(new LineSegment
            {
                Point = new Windows.Foundation.Point(xOffset + arcBottomLeftRadius, absoluteHeight)
            });
            pathFigure.Segments.Add(new ArcSegment
            {
                Point = new Windows.Foundation.Point(xOffset, absoluteHeight - arcBottomLeftRadius),
                Size = new Windows.Foundation.Size(arcBottomLeftRadius, arcBottomLeftRadius),
                RotationAngle = 90.0,
                SweepDirection = SweepDirection.Clockwise
            });
            if (isLeft)
            {
                pathFigure.Segments.Add(new LineSegment
                {
                    Point = new Windows.Foundation.Point(xOffset, leaderConnectionEnd)
                });
                pathFigure.Segments.Add(new LineSegment
                {
                    Point = new Windows.Foundation.Point(xOffset - 15.0, leaderConnectionCenterCoordinate)
                });
                pathFigure.Segments.Add(new LineSegment
                {
                    Point = new Windows.Foundation.Point(xOffset, leaderConnectionStart)
                });
            }
            // Closing the figure adds the last edge back to the start point, below the top-left
            // arc.
            pathFigure.IsClosed = true;
            PathGeometry data = new PathGeometry();
            data.Figures.Add(pathFigure);
            path.Data = data;
            // The path is 15 larger than its slot on the leader side, so a negative margin on that
            // side lets it reach out past the slot.
            path.Margin = new Thickness(isLeft ? (-15.0) : 0.0, isTop ? (-15.0) : 0.0, isRight ? (-15.0) : 0.0, isBottom ? (-15.0) : 0.0);
            // The control's margin moves the whole callout so the leader tip lands on its layout
            // origin. With no recognised position it stays zero.
            Thickness margin = new Thickness(0.0);
            if (isLeft)
            {
                margin = new Thickness(15.0, (0.0 - leaderConnectionCenterCoordinate), (0.0 - pathSize.Width) - 15.0, 0.0 - leaderConnectionCenterCoordinate);
            }
            else if (isRight)
            {
                margin = new Thickness((0.0 - pathSize.Width) - 15.0, 0.0 - leaderConnectionCenterCoordinate, 15.0, 0.0 - leaderConnectionCenterCoordinate);
            }
            else if (isTop)
            {
                margin = new Thickness(0.0 - leaderConnectionCenterCoordinate, 15.0, 0.0 - leaderConnectionCenterCoordinate, (0.0 - pathSize.Height) - 15.0);
            }
            else if (isBottom)
            {
                // For a bottom leader on a 200 by 100 body with the centre at 100, the margin is
                // (-100, -115, -100, 15). The body then sits above the origin, with the tip 15
                // below the body's bottom edge, right at the origin.
                margin = new Thickness(0.0 - leaderConnectionCenterCoordinate, (0.0 - pathSize.Height) - 15.0, 0.0 - (pathSize.Width - leaderConnectionCenterCoordinate), 15.0);
            }
            else if (position == CalloutLeaderPosition.Center)
            {
                // A centre position draws no leader and centres the body on the origin along both
                // axes.
                margin = new Thickness(0.0 - leaderConnectionCenterCoordinate, pathSize.Height * -0.5, 0.0 - leaderConnectionCenterCoordinate, pathSize.Height * -0.5);
            }
            // User offsets are added on top of the computed margin. A positive X moves the callout
            // right and a positive Y moves it up, because Top is reduced and Bottom is increased.
            if (LeaderOffsetY != 0.0 || LeaderOffsetX != 0.0)
            {
                margin = new Thickness(margin.Left + LeaderOffsetX, margin.Top - LeaderOffsetY, margin.Right - LeaderOffsetX, margin.Bottom + LeaderOffsetY);
            }
            base.Margin = margin;
        }

        internal void StartShowVisualState()
        {
            // The border is rebuilt as soon as the show state starts, so the geometry matches the
            // current size and position.
            VisualStateManager.GoToState(this, "Show", useTransitions: true);
            RebuildBorder();
        }

        internal void StartHideVisualState()
        {
            VisualStateManager.GoToState(this, "Hide", useTransitions: true);
        }

        /// <summary>
        /// Any change to the leader properties forces a rebuild, because the offsets are applied
        /// only inside RebuildBorder.
        /// </summary>
        private static void OnLeaderPositionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((Callout)d).CheckAlignment(true);
        }

        /// <summary>
        /// Explicit interface entry point for the geo view; derived classes override
        /// OnArrangeOverlay instead.
        /// </summary>
        void IViewOverlay.ArrangeOverlay(ViewOverlayArrangeParameters parameters)
        {
            OnArrangeOverlay(parameters);
        }

        /// <summary>
        /// Positions the overlay within the bounds of the overlay editor.
        /// </summary>
        protected virtual void OnArrangeOverlay(ViewOverlayArrangeParameters parameters)
        {
            // Visibility is updated first so that CheckAlignment, which skips collapsed callouts,
            // sees the new state.
            UpdateVisibility(parameters.Visibility);
            UpdateAlignment(parameters.ViewportSize.Width, parameters.ViewportSize.Height, parameters.OverlayAnchor);
        }

        internal void UpdateVisibility(LocationVisibility visibility)
        {
            // A back-side or out-of-view location collapses the control, and no visual state
            // change is made.
            if (visibility == LocationVisibility.BackSide || visibility == LocationVisibility.NotInView)
            {
                base.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
            }
            else
            {
                base.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                // Visual states change only on a transition, so repeated arranges with the same
                // visibility do nothing here.
                if (_currentVisiblity != visibility)
                {
                    if (visibility == LocationVisibility.BehindElevation)
                    {
                        VisualStateManager.GoToState(this, "HiddenByElevation", useTransitions: true);
                    }
                    else if (visibility == LocationVisibility.Unknown || visibility == LocationVisibility.Visible)
                    {
                        VisualStateManager.GoToState(this, "Visible", useTransitions: true);
                    }
                    // The border is rebuilt on a change, unless the previous visibility was the
                    // initial zero value.
                    if (_currentVisiblity != 0)
                    {
                        RebuildBorder();
                    }
                }
            }
            // Stored on every call, including the collapsing ones, so returning to view counts as
            // a transition.
            _currentVisiblity = visibility;
        }

        internal void UpdateAlignment(double viewWidth, double viewHeight, Windows.Foundation.Point anchor)
        {
            // These values are cached so that later size and property callbacks can recheck the
            // alignment.
            _lastViewWidth = viewWidth;
            _lastViewHeight = viewHeight;
            _lastAnchor = anchor;
            CheckAlignment();
        }

        private void CheckAlignment(bool forceRebuildBorder = false)
        {
            // Nothing is computed until the callout has a size, a view size has been arranged and
            // the control is visible. This keeps the cost formulas below from using zero values.
            Windows.Foundation.Size calloutSize = base.RenderSize;
            if (calloutSize.Width == 0.0 || calloutSize.Height == 0.0 || _lastViewWidth == 0.0 || _lastViewHeight == 0.0 || base.Visibility == Microsoft.UI.Xaml.Visibility.Collapsed)
            {
                return;
            }
            CalloutLeaderPosition actualPosition;
            // Only the low four bits of LeaderPosition are used. An exact single position is taken
            // as given; any other value is treated as a set of allowed sides and resolved by cost
            // below.
            CalloutLeaderPosition position = LeaderPosition & (CalloutLeaderPosition)15;
            if (position == CalloutLeaderPosition.Center || position == CalloutLeaderPosition.Left || position == CalloutLeaderPosition.Right || position == CalloutLeaderPosition.Top || position == CalloutLeaderPosition.Bottom)
            {
                actualPosition = position;
            }
            else
            {
                // Each cost is the area of the callout that would fall outside the view if the
                // leader were on that side. For example, the bottom cost is the overflow beyond
                // the view width times the height, plus the height that does not fit above the
                // anchor times the usable width.
                double leftMinimum = Math.Max(0.0, calloutSize.Height - _lastViewHeight) * calloutSize.Width + Math.Max(0.0, calloutSize.Width - (_lastViewWidth - _lastAnchor.X)) * Math.Min(calloutSize.Height, _lastViewHeight);
                double rightMinimum = Math.Max(0.0, calloutSize.Height - _lastViewHeight) * calloutSize.Width + Math.Max(0.0, calloutSize.Width + 15.0 - _lastAnchor.X) * Math.Min(calloutSize.Height, _lastViewHeight);
                double bottomMinimum = Math.Max(0.0, calloutSize.Width - _lastViewWidth) * calloutSize.Height + Math.Max(0.0, calloutSize.Height + 15.0 - _lastAnchor.Y) * Math.Min(calloutSize.Width, _lastViewWidth);
                double topMinimum = Math.Max(0.0, calloutSize.Width - _lastViewWidth) * calloutSize.Height + Math.Max(0.0, calloutSize.Height + 15.0 - (_lastViewHeight - _lastAnchor.Y)) * Math.Min(calloutSize.Width, _lastViewWidth);
                // Among the allowed sides, the one with the smallest cost is chosen, checked in
                // the order bottom, top, right, left. Because the test is strictly less, a tie
                // keeps the earlier side. If no side is allowed, the result is Center.
                double currentMinimum = double.MaxValue;
                actualPosition = CalloutLeaderPosition.Center;
                if (bottomMinimum < currentMinimum && position.HasFlag(CalloutLeaderPosition.Bottom))
                {
                    currentMinimum = bottomMinimum;
                    actualPosition = CalloutLeaderPosition.Bottom;
                }
                if (topMinimum < currentMinimum && position.HasFlag(CalloutLeaderPosition.Top))
                {
                    currentMinimum = topMinimum;
                    actualPosition = CalloutLeaderPosition.Top;
                }
                if (rightMinimum < currentMinimum && position.HasFlag(CalloutLeaderPosition.Right))
                {
                    currentMinimum = rightMinimum;
                    actualPosition = CalloutLeaderPosition.Right;
                }
                if (leftMinimum < currentMinimum && position.HasFlag(CalloutLeaderPosition.Left))
                {
                    actualPosition = CalloutLeaderPosition.Left;
                }
            }

            // This is captured before the shifts are recomputed, so a shift that returns to zero
            // still triggers a rebuild to recentre the leader.
            bool horizontalShiftNeedsRebuild = _horizontalShift != 0.0 || _verticalShift != 0.0;

            // The horizontal shift is how far the body must move to stay in view. For a 200 wide
            // callout, an anchor at x = 50 and an 800 wide view, the result is 0 - 50 = -50, so
            // the leader sits 50 left of the body's centre and the body's left edge lands at x =
            // 0.
            double anchorToCenterOffsetXMinimumRequired = Math.Max(0.0, _lastAnchor.X + calloutSize.Width / 2.0 - _lastViewWidth);
            double anchorToCenterOffsetXMaximumRequired = Math.Max(0.0, calloutSize.Width / 2.0 - _lastAnchor.X);
            double anchorToLeaderCenterOffsetX = anchorToCenterOffsetXMinimumRequired - anchorToCenterOffsetXMaximumRequired;
            bool adjustHorizontalLeaderCenter = (actualPosition == CalloutLeaderPosition.Top || actualPosition == CalloutLeaderPosition.Bottom) && Math.Abs(anchorToLeaderCenterOffsetX) > 0.5;
            if (adjustHorizontalLeaderCenter)
            {
                _horizontalShift = anchorToLeaderCenterOffsetX;
            }
            else
            {
                _horizontalShift = 0.0;
            }

            // The same clamp on the vertical axis, applied only for left or right leaders. A shift
            // of 0.5 or less counts as zero.
            double anchorToCenterOffsetYMinimumRequired = Math.Max(0.0, _lastAnchor.Y + calloutSize.Height / 2.0 - _lastViewHeight);
            double anchorToCenterOffsetYMaximumRequired = Math.Max(0.0, calloutSize.Height / 2.0 - _lastAnchor.Y);
            double anchorToLeaderCenterOffsetY = anchorToCenterOffsetYMinimumRequired - anchorToCenterOffsetYMaximumRequired;
            bool adjustVerticalLeaderCenter = (actualPosition == CalloutLeaderPosition.Left || actualPosition == CalloutLeaderPosition.Right) && Math.Abs(anchorToLeaderCenterOffsetY) > 0.5;
            if (adjustVerticalLeaderCenter)
            {
                _verticalShift = anchorToLeaderCenterOffsetY;
            }
            else
            {
                _verticalShift = 0.0;
            }
            // The non-short-circuit ORs evaluate every flag. The border is rebuilt when forced,
            // when the side changes, when any shift is active, or when a shift was just cleared.
            if ((forceRebuildBorder || actualPosition != _currentPosition) | adjustHorizontalLeaderCenter | adjustVerticalLeaderCenter | horizontalShiftNeedsRebuild)
            {
                _currentPosition = actualPosition;
                RebuildBorder();
            }
        }
    }
}
