using Microsoft.UI.Xaml;
using Valmedor.SambesiBackend.Dto.Allgemein;
using System.Collections.Generic;

namespace Valmedor.SambesiDesktop.Core.Controls;

/// <summary>
/// Kontrolle zur Bildanzeige
/// </summary>
public sealed partial class AnzeigeBilderControl
{
    /// <summary>
    /// Abhängigkeitseigenschaft der angezeigten Bilder
    /// </summary>
    public static readonly DependencyProperty AnzeigeBilderProperty =
        DependencyProperty.Register(nameof(AnzeigeBilder), typeof(IList<IdDto>), typeof(AnzeigeBilderControl), new PropertyMetadata(new List<IdDto>(), OnAnzeigeBilderChanged));

    private static void OnAnzeigeBilderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // ViewModel.Initialize runs whenever the dependency property changes, whether through the
        // property, a binding or a style. DataContext must already be an AnzeigeBilderControlVm,
        // otherwise the cast throws or ViewModel is null.
        ((AnzeigeBilderControl)d).ViewModel.Initialize((IList<IdDto>)e.NewValue);
    }

    /// <summary>
    /// Initialisiert eine neue Instanz
    /// </summary>
    public AnzeigeBilderControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Das zugeordnete View Model
    /// </summary>
    public AnzeigeBilderControlVm ViewModel => (AnzeigeBilderControlVm)DataContext;

    /// <summary>
    /// Die anzuzeigenden Bilder
    /// </summary>
    public IList<IdDto> AnzeigeBilder
    {
        get => (IList<IdDto>)GetValue(AnzeigeBilderProperty);
        set
        {
            SetValue(AnzeigeBilderProperty, value);
        }
    }
}
