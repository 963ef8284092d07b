/*
 * Command-bar button that keeps a label, an optional grid and an optional DelegateCommand as plain
 * properties, and a font-icon Style in a dependency property.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;

namespace Valmedor.SambesiDesktop.Core.Controls.GridCommandBarElements;

public sealed partial class CustomAction : AppBarButton, IGridCommandBarElement
{
    /// <summary>
    /// Registered as FontIconStyle with null metadata, so it has no default value or change
    /// callback.
    /// </summary>
    public static readonly DependencyProperty FontIconProperty = DependencyProperty.Register(
        nameof(FontIconStyle), 
        typeof(Style), 
        typeof(CustomAction), 
        null);
    
    public string Bezeichnung { get; set; } = string.Empty;

    public CustomAction()
    {
        InitializeComponent();
    }

    public ValmedorSfDataGrid? ValmedorSfDataGrid { get; set; }

    public DelegateCommand? Command { get; set; }

    public Style FontIconStyle
    {
        get => (Style)GetValue(FontIconProperty);
        set => SetValue(FontIconProperty, value);
    }
}
