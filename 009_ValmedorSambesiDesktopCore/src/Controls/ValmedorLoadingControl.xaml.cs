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
    public static readonly DependencyProperty BlockingContentProperty =
        DependencyProperty.Register(nameof(BlockingContent), typeof(object), typeof(ValmedorLoadingControl), new PropertyMetadata(null, OnStateChanged));

    public static readonly DependencyProperty IsBusyProperty =
        DependencyProperty.Register(nameof(IsBusy), typeof(bool), typeof(ValmedorLoadingControl), new PropertyMetadata(false, OnStateChanged));

    public static readonly DependencyProperty BusyModeProperty =
        DependencyProperty.Register(nameof(BusyMode), typeof(EBusyMode), typeof(ValmedorLoadingControl), new PropertyMetadata(EBusyMode.None, OnStateChanged));

    public ValmedorLoadingControl()
    {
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

    private static void OnStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((ValmedorLoadingControl)d).UpdateState();

    private void UpdateState()
    {
        if (BlockingContentPresenter is null)
        {
            return;
        }

        BlockingContentPresenter.Content = BlockingContent;
        var showBusy = IsBusy && BusyMode is not (EBusyMode.None or EBusyMode.NoBusyControl);
        BusyOverlay.Visibility = showBusy ? Visibility.Visible : Visibility.Collapsed;
        BusyProgressRing.IsActive = showBusy;
        BlockingContentPresenter.IsHitTestVisible = !showBusy;
        BlockingContentPresenter.Opacity = showBusy && BusyMode == EBusyMode.BlurContent ? 0.4 : 1;
        BlockingContentPresenter.Visibility = showBusy && BusyMode is EBusyMode.HideContent or EBusyMode.ShowProgressRingAndHideBlockingContent
            ? Visibility.Collapsed
            : Visibility.Visible;
    }
}
