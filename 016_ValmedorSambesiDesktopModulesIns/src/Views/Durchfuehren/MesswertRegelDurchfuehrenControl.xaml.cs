/*
 * Exposes two dependency properties, Now and MesswertRegel, that a containing view can bind so
 * this control's XAML can show one rule; the CLR properties only read and write those dependency
 * properties.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiBackend.Dto.Instandhaltung.Durchfuehren;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Durchfuehren;

/// <summary>
/// Shows one measurement rule of a task being carried out.
/// </summary>
public sealed partial class MesswertRegelDurchfuehrenControl : UserControl
{
    /// <summary>
    /// While unset, Now holds default(DateTime), which is DateTime.MinValue.
    /// </summary>
    public static readonly DependencyProperty NowProperty =
        DependencyProperty.Register(nameof(Now), typeof(DateTime), typeof(MesswertRegelDurchfuehrenControl), new PropertyMetadata(default(DateTime)));

    public static readonly DependencyProperty MesswertRegelProperty =
        DependencyProperty.Register(nameof(MesswertRegel), typeof(MesswertRegelDurchfuehrenDto), typeof(MesswertRegelDurchfuehrenControl), new PropertyMetadata(null));

    public MesswertRegelDurchfuehrenControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Bindings write the dependency property directly and bypass these setters, so logic placed in
    /// a setter would not run on bound updates.
    /// </summary>
    public DateTime Now
    {
        get => (DateTime)GetValue(NowProperty);
        set => SetValue(NowProperty, value);
    }

    public MesswertRegelDurchfuehrenDto? MesswertRegel
    {
        get => (MesswertRegelDurchfuehrenDto?)GetValue(MesswertRegelProperty);
        set => SetValue(MesswertRegelProperty, value);
    }
}
