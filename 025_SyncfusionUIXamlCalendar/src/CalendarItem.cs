/*
 * Renders one cell of a calendar (a day, or a week or week-number cell) and keeps its visual
 * state, visibility, enabled state and selection geometry in step with the CalendarItemInfo held
 * as its data context. OnLoaded and OnApplyTemplate both call HookEvents, which finds the owning
 * SfCalendar, reads the template paths, watches border and corner changes and subscribes to the
 * info object's PropertyChanged. OnDateInfoChanged is the central refresh: it picks a visual state
 * from the date flags and reshapes the selection paths. Property changes, pointer hover, press and
 * exit, and border changes all route back into it or into its helpers. Path sizes come from the
 * active view's item size minus this item's margin and border. UnHookEvents, run on unload and at
 * the start of each hook, drops the cached references and subscriptions.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Shapes;
using System.ComponentModel;
using Windows.Foundation;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Automation.Peers;
using Syncfusion.UI.Xaml.Automation.Peers;
using Syncfusion.UI.Xaml.Core;
using static Microsoft.UI.Xaml.VisualStateManager;

namespace Syncfusion.UI.Xaml.Calendar
{
    /// <summary>
    /// All state changes go through VisualStateManager.GoToState with transitions off, so each
    /// switch is immediate; every state name used here must exist in the control template or the
    /// call has no effect.
    /// </summary>
    public class CalendarItem : ContentControl
    {
        #region Fields

        /// <summary>
        /// Nearest SfCalendar ancestor, found in HookEvents and set to null in UnHookEvents.
        /// GetWidth, GetHeight, the range path builders, OnTapped and the pointer handlers read it
        /// directly, so they expect the item to be hooked.
        /// </summary>
        SfCalendar calendar;
        /// <summary>
        /// Current CalendarItemInfo. The PropertyChanged subscription follows it: the old object is
        /// detached before a new one is taken in OnDataContextChanged.
        /// </summary>
        CalendarItemInfo context;

        /// <summary>
        /// Template parts "SelectionPath", "InnerBorder" and "RangeStart"; each is null if the
        /// template lacks that part.
        /// </summary>
        Path selectedPath;
        Path innerPath;
        Path rangePath;

        /// <summary>
        /// Tokens from RegisterPropertyChangedCallback, kept so UnHookEvents can unregister exactly
        /// these callbacks.
        /// </summary>
        long borderThicknessToken;
        long cornerRadiusToken;

        #endregion

        #region Constructor
        public CalendarItem()
        {
            DefaultStyleKey = typeof(CalendarItem);
            // Loading hooks and unloading unhooks. Template application also hooks, and HookEvents
            // unhooks first, so running it twice does not add duplicate handlers.
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
        }
        #endregion

        #region Methods
        #region protected Methods
        /// <summary>
        /// Chooses a hover state from the date flags. Items with no context, and Week and
        /// WeekNumber items, keep their state.
        /// </summary>
        protected override void OnPointerEntered(Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            if (context == null || context.ItemType == CalendarItemType.Week || context.ItemType == CalendarItemType.WeekNumber)
                return;

            var outline = context.SelectionHighlightMode == SelectionHighlightMode.Outline;

            // For selected items, the second branch's test reduces to "not out-of-scope while
            // OutOfScopeVisibility is Disabled", because Selected is already known. Such a
            // disabled out-of-scope date gets no hover state.
            if (context.DateInfo.Contains(CalendarDateInfo.Selected))
            {
                if (calendar.SelectionMode == CalendarSelectionMode.Range && context.RangeSelectionState == RangeSelectionState.InRange)
                {
                    GoToState(this, "RangePointerOver", false);
                }
                else if (!context.DateInfo.HasFlag(CalendarDateInfo.OutOfScope) ||
                    ((context.OutOfScopeVisibility != OutOfScopeVisibility.Disabled) && context.DateInfo.HasFlag(CalendarDateInfo.OutOfScope) && context.DateInfo.HasFlag(CalendarDateInfo.Selected)))
                {
                    if (context.DateInfo.Contains(CalendarDateInfo.Today))
                    {
                        GoToState(this, "TodaySelectedPointerOver", false);
                    }
                    else
                    {
                        GoToState(this, outline ? "SelectedPointerOver" : "FillSelectedPointerOver", false);
                    }
                }
            }
            else
            {
                // Equality with Normal means no other flag is set, unlike the Contains checks
                // below.
                if (context.DateInfo == CalendarDateInfo.Normal)
                {
                    GoToState(this, "PointerOver", false);
                }
                else if (context.DateInfo.Contains(CalendarDateInfo.Today))
                {
                    // Outline mode maps to "TodayPointerOver" and Filled maps to
                    // "TodayOutlinePointerOver".
                    GoToState(this, outline ? "TodayPointerOver" : "TodayOutlinePointerOver", false);
                }
                else if (context.DateInfo.Contains(CalendarDateInfo.OutOfScope))
                {
                    // An out-of-scope date whose visibility is Disabled matches neither branch and
                    // keeps its state.
                    if (context.OutOfScopeVisibility == OutOfScopeVisibility.Enabled)
                    {
                        GoToState(this, "OutOfScopePointerOver", false);
                    }
                    else if (context.OutOfScopeVisibility == OutOfScopeVisibility.Hidden)
                    {
                        GoToState(this, "PointerOver", false);
                    }
                }
            }

            base.OnPointerEntered(e);
        }
        /// <summary>
        /// Hover and press states replace the date state, so after "PointerNormal" the state for
        /// the current flags is rebuilt through OnDateInfoChanged.
        /// </summary>
        protected override void OnPointerExited(Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            GoToState(this, "PointerNormal", false);
            OnDateInfoChanged();
            base.OnPointerExited(e);
        }
        /// <summary>
        /// HookEvents must run before RaiseEvent, because RaiseEvent does nothing until the
        /// calendar and context are set.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            HookEvents();
            RaiseEvent();
        }
        /// <summary>
        /// Called when tapped on a control.
        /// </summary>
        /// <param name="e">the tapped routed event args</param>
        protected override void OnTapped(Microsoft.UI.Xaml.Input.TappedRoutedEventArgs e)
        {
            // Marking the event handled keeps the tap from bubbling to ancestors. Focus is taken
            // with pointer focus state before the calendar is told of the click. This handler
            // reads context without a null check.
            base.OnTapped(e);
            if (e != null)
                e.Handled = true;
            base.Focus(FocusState.Pointer);

            // clicked only for the dates which are not blackout.
            if (!context.IsBlackout)
                calendar.OnCalendarItemClicked(this);
        }
        /// <summary>
        /// Uses the same filter as hover and also ignores out-of-scope dates whose visibility is
        /// Disabled. Selected in-range dates in range mode get "RangePressed", and other selected
        /// dates get a today or outline/filled pressed state.
        /// </summary>
        protected override void OnPointerPressed(Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            if (context == null || context.ItemType == CalendarItemType.Week || context.ItemType == CalendarItemType.WeekNumber ||
                (context.DateInfo.HasFlag(CalendarDateInfo.OutOfScope) && context.OutOfScopeVisibility == OutOfScopeVisibility.Disabled))
                return;

            var outline = context.SelectionHighlightMode == SelectionHighlightMode.Outline;

            if (context.DateInfo.Contains(CalendarDateInfo.Selected))
            {
                if (calendar.SelectionMode == CalendarSelectionMode.Range && context.RangeSelectionState == RangeSelectionState.InRange)
                {
                    GoToState(this, "RangePressed", false);
                }
                else
                {
                    if (context.DateInfo.Contains(CalendarDateInfo.Today))
                    {
                        GoToState(this, "TodaySelectedPressed", false);
                    }
                    else
                    {
                        GoToState(this, outline ? "SelectedPressed" : "FillSelectedPressed", false);
                    }
                }
            }
            else
            {
                if (context.DateInfo.Contains(CalendarDateInfo.Today))
                {
                    // Outline mode maps to "TodayPressed" and Filled maps to
                    // "TodayOutlinePressed".
                    GoToState(this, outline ? "TodayPressed" : "TodayOutlinePressed", false);
                }
                else if (context.DateInfo.Contains(CalendarDateInfo.Normal))
                {
                    GoToState(this, "Pressed", false);
                }
            }
            base.OnPointerPressed(e);
        }
        /// <summary>
        /// Implements the AutomationPeer for the SfCalendarItem control
        /// </summary>
        /// <returns>CalendarItemAutomationPeer</returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new CalendarItemAutomationPeer(this);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Detaches from the old info object before replacing it, so the old object stops driving
        /// this item. The new object is refreshed, then subscribed.
        /// </summary>
        void OnDataContextChanged(FrameworkElement sender, Microsoft.UI.Xaml.DataContextChangedEventArgs args)
        {
            if (context != null)
                context.PropertyChanged -= OnItemInfoPropertyChanged;
            context = args.NewValue as CalendarItemInfo;
            OnDateInfoChanged();
            RaiseEvent();
            if (context != null)
                context.PropertyChanged += OnItemInfoPropertyChanged;
        }

        /// <summary>
        /// "Date" re-evaluates blackout and raises ItemPrepared through RaiseEvent. "DateInfo" and
        /// "IsBlackout" rebuild the full visual state, and the remaining cases update only what
        /// those properties affect.
        /// </summary>
        void OnItemInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Date":
                    RaiseEvent();
                    break;
                case "DateInfo":
                case "IsBlackout":
                    OnDateInfoChanged();
                    break;
                case "OutOfScopeVisibility":
                    // Visibility mode only matters for out-of-scope dates; other items ignore it.
                    if (context.DateInfo.Contains(CalendarDateInfo.OutOfScope))
                        UpdateOutOfScopeCalendarItem(context.OutOfScopeVisibility);
                    break;
                case "SelectionHighlightMode":
                case "SelectionShape":
                    // A selected today that is both range start and end gets "TodaySelected",
                    // other selected dates get their selection state, and unselected todays get a
                    // today state. UpdateShape runs in every case, so the geometry follows the new
                    // shape even for unselected items.
                    var today = context.DateInfo.Contains(CalendarDateInfo.Today);
                    if (context.DateInfo.Contains(CalendarDateInfo.Selected))
                    {
                        if (today && context.RangeSelectionState == RangeSelectionState.StartAndEnd)
                            GoToState(this, "TodaySelected", false);
                        else
                            UpdateSelectedCalendarItem(context.SelectionHighlightMode);
                    }
                    else if (today)
                    {
                        // As in UpdateDateInfo, Filled mode maps to "TodayOutline" and Outline
                        // mode maps to "Today".
                        var outline = context.SelectionHighlightMode == SelectionHighlightMode.Filled;
                        GoToState(this, outline ? "TodayOutline" : "Today", false);
                    }
                    UpdateShape(context.SelectionShape);
                    break;
            }
        }
        #region Raise Event

        /// <summary>
        /// Updating item visibilty, raise ItemPrepared event on view.
        /// </summary>
        void RaiseEvent()
        {
            // IsBlackout is written to the info object before ItemPrepared is raised, so handlers
            // see the calendar's blackout verdict. Dates beyond the navigator's min/max range are
            // disabled, and blackout Day items stop hit testing, so they take no taps or pointer
            // input.
            if (calendar != null && context != null)
            {
                var isBlackout = calendar.IsBlackOutDate(context.Date);
                context.IsBlackout = isBlackout;
                calendar.RaiseItemPreparedEvent(this);
                IsEnabled = !calendar.GetActiveNavigator().IsBeyondMinMaxDate(context);
                if (context.ItemType == CalendarItemType.Day)
                    IsHitTestVisible = !context.IsBlackout;
            }
        }

        /// <summary>
        /// Enabled gives visible with "OutOfScope", Hidden gives collapsed with "OutOfScope", and
        /// any other value, such as Disabled, gives visible with "Disabled". Week items are left as
        /// they are.
        /// </summary>
        void UpdateOutOfScopeCalendarItem(OutOfScopeVisibility outOfScopeVisibility)
        {
            if (context.ItemType == CalendarItemType.Week)
                return;
            if (outOfScopeVisibility == OutOfScopeVisibility.Enabled)
            {
                Visibility = Visibility.Visible;
                GoToState(this, "OutOfScope", false);
            }
            else if (outOfScopeVisibility == OutOfScopeVisibility.Hidden)
            {
                Visibility = Visibility.Collapsed;
                GoToState(this, "OutOfScope", false);
            }
            else
            {
                Visibility = Visibility.Visible;
                GoToState(this, "Disabled", false);
            }
        }

        /// <summary>
        /// Updating Selection shape if it is enabled in SfCalendar
        /// </summary>
        internal void UpdateShape(SelectionShape highlightMode)
        {
            if (selectedPath != null && innerPath != null)
            {
                selectedPath.Data = GetPathGeometry(highlightMode.ToString());
                innerPath.Data = GetPathGeometry(highlightMode.ToString(), true);
            }
        }

        /// <summary>
        /// Only selected dates need their range visuals rebuilt; others are left as they are.
        /// </summary>
        internal void UpdateRangeSelection(SelectionHighlightMode highlightMode)
        {
            if (context.DateInfo.Contains(CalendarDateInfo.Selected))
                UpdateSelectedCalendarItem(highlightMode);
        }
        /// <summary>
        /// Checks run in order, and the first match wins. Week cells are skipped. Selected
        /// out-of-scope dates with Disabled visibility show "PointerNormal". In range mode, dates
        /// that are not both start and end take range visuals. All others fall through to the
        /// today, outline or filled selected state.
        /// </summary>
        private void UpdateSelectedCalendarItem(SelectionHighlightMode highlightMode)
        {
            if (context.ItemType == CalendarItemType.Week || context.ItemType == CalendarItemType.WeekNumber)
                return;
            if (context.OutOfScopeVisibility == OutOfScopeVisibility.Disabled && context.DateInfo.HasFlag(CalendarDateInfo.OutOfScope) && context.DateInfo.HasFlag(CalendarDateInfo.Selected))
                GoToState(this, "PointerNormal", false);
            else
            {
                var outline = highlightMode == SelectionHighlightMode.Outline;
                if (calendar != null)
                {
                    var isRangeMode = calendar.SelectionMode == CalendarSelectionMode.Range;
                    var isNotStartAndEnd = context.RangeSelectionState != RangeSelectionState.StartAndEnd;

                    // Both tests are needed: a single-day range (StartAndEnd) falls through to the
                    // plain selected state.
                    if (isRangeMode && isNotStartAndEnd)
                    {
                        if (calendar.SelectionMode == CalendarSelectionMode.Range && context.RangeSelectionState == RangeSelectionState.InRange)
                        {
                            // An in-range blackout date gets its own state and skips the range
                            // path.
                            if (context.DateInfo.Contains(CalendarDateInfo.Blackout))
                            {
                                GoToState(this, "RangeBlackout", false);
                                return;
                            }
                            GoToState(this, "SelectedInRange", false);
                            return;
                        }

                        // Range ends draw a band that joins the neighbouring in-range cells, built
                        // from the calendar's shape rather than the item's SelectionShape. Without
                        // the RangeStart part or a range on the calendar, the date falls back to
                        // the plain selected state below.
                        if (rangePath != null && calendar.SelectedRange.HasRange())
                        {
                            switch (calendar.SelectionShape)
                            {
                                case SelectionShape.Circle:
                                    rangePath.Data = new PathGeometry() { Figures = GetCircleRangeStartPath(context.RangeSelectionState) };
                                    GoToState(this, outline ? "OutlineRangeStart" : "FilledRangeStart", false);
                                    return;
                                case SelectionShape.Rectangle:
                                    rangePath.Data = GetRectangleRangeStartPath(context.RangeSelectionState);
                                    GoToState(this, outline ? "OutlineRangeSelected" : "FilledRangeSelected", false);
                                    return;
                            }
                        }
                    }

                }
                if (context.DateInfo.Contains(CalendarDateInfo.Today))
                {
                    GoToState(this, "TodaySelected", false);
                }
                else
                {
                    GoToState(this, outline ? "OutlineSelected" : "FilledSelected", false);
                }
            }
        }


        /// <summary>
        /// Updating CalendarItem element DateInfo
        /// </summary>
        /// <param name="info">DateInfo</param>
        void UpdateDateInfo(CalendarDateInfo info)
        {
            if (info == CalendarDateInfo.Normal)
            {
                GoToState(this, "Normal", false);
            }
            else if (info.Contains(CalendarDateInfo.Disabled))
            {
                // Nothing in this method turns IsEnabled back on. OnDateInfoChanged and RaiseEvent
                // set it again from the min/max check.
                IsEnabled = false;
                if (context.DateInfo.Contains(CalendarDateInfo.Today))
                {
                    GoToState(this, "TodayDisabled", false);
                }
                else
                {
                    GoToState(this, "Disabled", false);
                }
            }
            else if (info.Contains(CalendarDateInfo.Blackout))
            {
                if (context.DateInfo.Contains(CalendarDateInfo.Today))
                {
                    GoToState(this, "TodayBlackout", false);
                }
                else
                {
                    GoToState(this, "Blackout", false);
                }
            }
            else if (info.Contains(CalendarDateInfo.Today))
            {
                var outline = context.SelectionHighlightMode == SelectionHighlightMode.Filled;
                GoToState(this, outline ? "TodayOutline" : "Today", false);
            }
            else if (info.Contains(CalendarDateInfo.OutOfScope))
            {
                UpdateOutOfScopeCalendarItem(context.OutOfScopeVisibility);
            }
        }

        /// <summary>
        /// Week and WeekNumber items only switch to the state named after their ItemType value,
        /// such as "Week", and skip all date logic.
        /// </summary>
        void OnDateInfoChanged()
        {
            if (context == null || context.ItemType == CalendarItemType.Week || context.ItemType == CalendarItemType.WeekNumber)
            {
                if (context != null)
                    GoToState(this, context.ItemType.ToString(), false);
                return;
            }

            if (context.ItemType == CalendarItemType.Day)
                IsHitTestVisible = !context.IsBlackout;

            if (calendar != null)
            {
                // Enabled state and shape are refreshed only when hooked to a calendar.
                IsEnabled = !calendar.GetActiveNavigator().IsBeyondMinMaxDate(context);
                UpdateShape(calendar.SelectionShape);
            }

            Visibility = Visibility.Visible; // if out of scope and enable today in outof scope both needed.

            // A hidden out-of-scope date collapses and takes this branch even when it is also
            // selected.
            if (context.DateInfo.Contains(CalendarDateInfo.OutOfScope) && context.OutOfScopeVisibility == OutOfScopeVisibility.Hidden)
            {
                Visibility = Visibility.Collapsed;
                GoToState(this, "OutOfScope", false);
            }
            else if (context.DateInfo.Contains(CalendarDateInfo.Selected))
            {
                UpdateSelectedCalendarItem(context.SelectionHighlightMode);
            }
            else
            {
                // "Default" clears any earlier flag state first, then UpdateDateInfo applies the
                // state for the flags. If no flag branch matches, the item stays at "Default".
                GoToState(this, "Default", false);
                UpdateDateInfo(context.DateInfo);
            }
        }

        void OnUnloaded(object sender, RoutedEventArgs e)
        {
            UnHookEvents();
        }

        #endregion

        /// <summary>
        /// Unhooking first clears the old calendar, paths, callbacks and handlers, so every
        /// reference is re-read from the current tree and template. The context is re-read from
        /// DataContext before subscribing.
        /// </summary>
        void HookEvents()
        {
            UnHookEvents();

            calendar = this.FindAscendant<SfCalendar>();
            selectedPath = GetTemplateChild("SelectionPath") as Path;
            innerPath = GetTemplateChild("InnerBorder") as Path;
            rangePath = GetTemplateChild("RangeStart") as Path;

            context = DataContext as CalendarItemInfo;

            borderThicknessToken = RegisterPropertyChangedCallback(BorderThicknessProperty, OnBorderPropertyChanged);
            cornerRadiusToken = RegisterPropertyChangedCallback(CornerRadiusProperty, OnBorderPropertyChanged);

            DataContextChanged += OnDataContextChanged;

            if (context != null)
                context.PropertyChanged += OnItemInfoPropertyChanged;
        }

        /// <summary>
        /// The context reference is kept and only its subscription removed. A later HookEvents
        /// replaces it anyway.
        /// </summary>
        void UnHookEvents()
        {
            calendar = null;
            selectedPath = null;
            innerPath = null;
            rangePath = null;

            UnregisterPropertyChangedCallback(BorderThicknessProperty, borderThicknessToken);
            UnregisterPropertyChangedCallback(CornerRadiusProperty, cornerRadiusToken);

            DataContextChanged -= OnDataContextChanged;

            if (context != null)
                context.PropertyChanged -= OnItemInfoPropertyChanged;
        }

        /// <summary>
        /// Border thickness feeds GetWidth and GetHeight, so a change rebuilds the selection
        /// geometry. In range mode the range band is rebuilt too. This handler reads calendar
        /// directly, so it runs only while hooked.
        /// </summary>
        void OnBorderPropertyChanged(DependencyObject sender, Microsoft.UI.Xaml.DependencyProperty dp)
        {
            if (context != null)
            {
                UpdateShape(context.SelectionShape);
                if (calendar.SelectionMode == CalendarSelectionMode.Range)
                {
                    UpdateRangeSelection(context.SelectionHighlightMode);
                }
            }
        }

        /// <summary>
        /// Example: item 40x30, zero margin, border 1 on every side gives a usable size of 38x28.
        /// Rectangle: the full path is 38x28 at (0,0), and the inner path is 34.2x25.2 at
        /// (1.9,1.4), centred. Circle: r = min(38,28) = 28, centre (14,14), radius 14, or 12.6 for
        /// the inner path. Only the rectangle clamps negative sizes to zero.
        /// </summary>
        Geometry GetPathGeometry(string shape, bool isToday = false)
        {
            var dimension = isToday ? 0.9 : 1.0;
            switch (shape)
            {
                case "Rectangle":
                    var width = GetWidth() * dimension;
                    var height = GetHeight() * dimension;
                    var x = isToday ? (GetWidth() - width) / 2 : 0.0;
                    var y = isToday ? (GetHeight() - height) / 2 : 0.0;
                    return new RectangleGeometry() { Rect = new Rect(x, y, width < 0 ? 0 : width, height < 0 ? 0 : height) };
                case "Circle":
                    var r = Math.Min(GetWidth(), GetHeight());
                    return new EllipseGeometry() { Center = new Point(r / 2, r / 2), RadiusX = (r * dimension) / 2, RadiusY = (r * dimension) / 2 };
            }

            return null;
        }

        Geometry GetRectangleRangeStartPath(RangeSelectionState state)
        {
            // A range start spans the view's full item width without subtracting margin or border.
            // Any other state uses the usable width plus the selection stroke. Only that branch
            // reads selectedPath.
            var width = state == RangeSelectionState.Start ? calendar.GetActiveNavigator().GetView().ItemWidth : GetWidth() + selectedPath.StrokeThickness;
            var height = GetHeight();

            return new RectangleGeometry() { Rect = new Rect(0, 0, width < 0 ? 0 : width, height < 0 ? 0 : height) };
        }

        /// <summary>
        /// Builds one closed, filled figure: from (startPointX,0) along the top to the middle, a
        /// half arc down to the bottom middle, then back along the bottom. For Start, startPointX
        /// is the full item width, so the band runs to the right edge; otherwise it starts at 0.
        /// The sweep direction is reversed between the two, so the arc faces the opposite side.
        /// </summary>
        PathFigureCollection GetCircleRangeStartPath(RangeSelectionState state)
        {
            var width = GetWidth();
            var height = Math.Min(width, GetHeight());
            var itemWidth = calendar.GetActiveNavigator().GetView().ItemWidth;

            var start = state == RangeSelectionState.Start;

            var sweepDirection = start ? SweepDirection.Counterclockwise : SweepDirection.Clockwise;

            var startPointX = start ? itemWidth : 0;
            var radius = height / 2;
            // Example: usable 38x28 with stroke 2 gives radius 14, arc size (12,14) for Start or
            // (16,14) otherwise, and a bottom edge at y = 29.
            var size = start ? new Size(radius - selectedPath.StrokeThickness, radius) : new Size(radius + selectedPath.StrokeThickness, radius);

            var bottomArcPointY = height + selectedPath.StrokeThickness / 2;

            var segments = new PathSegmentCollection()
            {
                 new LineSegment() {  Point = new Point(width / 2, 0)},
                 new ArcSegment() { Point = new Point(width / 2, bottomArcPointY), Size = size, IsLargeArc = false, SweepDirection = sweepDirection},
                 new LineSegment() { Point = new Point(startPointX, bottomArcPointY)},
            };

            return new PathFigureCollection()
            {
                new PathFigure() { StartPoint = new Point(startPointX, 0), IsClosed = true, IsFilled = true, Segments = segments}
            };
        }

        void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The template may already be applied, so hooking here re-reads the ancestors after
            // the item is re-added to the tree. The state is then rebuilt from the current flags.
            HookEvents();
            OnDateInfoChanged();
        }

        /// <summary>
        /// Example: item height 30, margin 2 top and bottom, border 1 top and bottom gives 30 - 6 =
        /// 24. The result can be negative for small items.
        /// </summary>
        double GetHeight()
        {
            var height = calendar.GetActiveNavigator().GetView().ItemHeight;
            var effectiveHeight = Margin.Top + Margin.Bottom + BorderThickness.Top + BorderThickness.Bottom;
            height -= effectiveHeight;

            return height;
        }

        /// <summary>
        /// Same as GetHeight but horizontal: the view's item width minus the left and right margin
        /// and border.
        /// </summary>
        double GetWidth()
        {
            var width = calendar.GetActiveNavigator().GetView().ItemWidth;
            var effectiveWidth = Margin.Left + Margin.Right + BorderThickness.Left + BorderThickness.Right;
            width -= effectiveWidth;

            return width;
        }
        #endregion
        #endregion
    }
}
