/*
 * Wraps any content and lays a progress ring over it while busy. BlockingContent, IsBusy, BusyMode
 * and ShowLoadingRect share one change callback, so changing any of them re-runs UpdateState.
 * UpdateState rebuilds the whole visual state from the current values: it copies the content into
 * the presenter and sets overlay visibility, ring activity, hit testing, opacity and content
 * visibility. The error, cancel and retry flags only store values, so changing them here redraws
 * nothing.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Valmedor.SambesiDesktop.Core.Enums;

namespace Valmedor.SambesiDesktop.Core.Controls;

/// <summary>
/// Shows its content and, while busy, a progress ring; the busy mode decides whether the content stays visible,
/// is dimmed or is hidden meanwhile.
/// </summary>
[ContentProperty(Name = nameof(BlockingContent))]
public sealed partial class ValmedorLoadingControl : UserControl
{
    /// <summary>
    /// Because this is the XAML content property, child elements written inside the control are
    /// stored here, and UpdateState then copies them into the presenter.
    /// </summary>
    public static readonly DependencyProperty BlockingContentProperty =
        DependencyProperty.Register(nameof(BlockingContent), typeof(object), typeof(ValmedorLoadingControl), new PropertyMetadata(null, OnStateChanged));

    public static readonly DependencyProperty IsBusyProperty =
        DependencyProperty.Register(nameof(IsBusy), typeof(bool), typeof(ValmedorLoadingControl), new PropertyMetadata(false, OnStateChanged));

    public static readonly DependencyProperty BusyModeProperty =
        DependencyProperty.Register(nameof(BusyMode), typeof(EBusyMode), typeof(ValmedorLoadingControl), new PropertyMetadata(EBusyMode.None, OnStateChanged));

    public static readonly DependencyProperty ShowLoadingRectProperty =
        DependencyProperty.Register(nameof(ShowLoadingRect), typeof(bool), typeof(ValmedorLoadingControl), new PropertyMetadata(false, OnStateChanged));

    /// <summary>
    /// No change callback is registered for this property or the two below, so setting them never
    /// calls UpdateState.
    /// </summary>
    public static readonly DependencyProperty ShowErrorRectProperty =
        DependencyProperty.Register(nameof(ShowErrorRect), typeof(bool), typeof(ValmedorLoadingControl), new PropertyMetadata(false));

    public static readonly DependencyProperty ShowCancelButtonProperty =
        DependencyProperty.Register(nameof(ShowCancelButton), typeof(bool), typeof(ValmedorLoadingControl), new PropertyMetadata(false));

    public static readonly DependencyProperty ShowRetryButtonProperty =
        DependencyProperty.Register(nameof(ShowRetryButton), typeof(bool), typeof(ValmedorLoadingControl), new PropertyMetadata(false));

    public ValmedorLoadingControl()
    {
        // Assigns the named elements that UpdateState reads: BlockingContentPresenter, BusyOverlay
        // and BusyProgressRing.
        InitializeComponent();
    }

    public object? BlockingContent
    {
        get => GetValue(BlockingContentProperty);
        set => SetValue(BlockingContentProperty, value);
    }

    public bool IsBusy
    {
        get => (bool)GetValue(IsBusyProperty);
        set => SetValue(IsBusyProperty, value);
    }

    public EBusyMode BusyMode
    {
        get => (EBusyMode)GetValue(BusyModeProperty);
        set => SetValue(BusyModeProperty, value);
    }

    /// <summary>
    /// Shows the progress ring while busy even when no busy mode is set.
    /// </summary>
    public bool ShowLoadingRect
    {
        get => (bool)GetValue(ShowLoadingRectProperty);
        set => SetValue(ShowLoadingRectProperty, value);
    }

    /// <summary>
    /// The control has no error state, cancel or retry of its own; this flag and the two below keep what a view
    /// asks for.
    /// </summary>
    public bool ShowErrorRect
    {
        get => (bool)GetValue(ShowErrorRectProperty);
        set => SetValue(ShowErrorRectProperty, value);
    }

    public bool ShowCancelButton
    {
        get => (bool)GetValue(ShowCancelButtonProperty);
        set => SetValue(ShowCancelButtonProperty, value);
    }

    public bool ShowRetryButton
    {
        get => (bool)GetValue(ShowRetryButtonProperty);
        set => SetValue(ShowRetryButtonProperty, value);
    }

    /// <summary>
    /// Every property registered with OnStateChanged ends up here, whatever changed, because
    /// UpdateState recomputes everything anyway.
    /// </summary>
    private static void OnStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((ValmedorLoadingControl)d).UpdateState();

    private void UpdateState()
    {
        // Changes that arrive while the presenter is still unassigned are dropped, not queued; the
        // next property change applies the full state.
        if (BlockingContentPresenter is null)
        {
            return;
        }

        BlockingContentPresenter.Content = BlockingContent;
        // IsBusy=true, BusyMode=None and ShowLoadingRect=false give false; setting
        // ShowLoadingRect=true makes it true. NoBusyControl counts the same as None.
        var showBusy = IsBusy && (ShowLoadingRect || BusyMode is not (EBusyMode.None or EBusyMode.NoBusyControl));
        BusyOverlay.Visibility = showBusy ? Visibility.Visible : Visibility.Collapsed;
        BusyProgressRing.IsActive = showBusy;
        // While the overlay is shown, clicks and taps do not reach the wrapped content.
        BlockingContentPresenter.IsHitTestVisible = !showBusy;
        // Only BlurContent dims the content, to 40% opacity; every other mode leaves it fully
        // opaque.
        BlockingContentPresenter.Opacity = showBusy && BusyMode == EBusyMode.BlurContent ? 0.4 : 1;
        // The pattern binds before &&, so the content collapses only when busy and the mode is
        // HideContent or ShowProgressRingAndHideBlockingContent.
        BlockingContentPresenter.Visibility = showBusy && BusyMode is EBusyMode.HideContent or EBusyMode.ShowProgressRingAndHideBlockingContent
            ? Visibility.Collapsed
            : Visibility.Visible;
    }
}
