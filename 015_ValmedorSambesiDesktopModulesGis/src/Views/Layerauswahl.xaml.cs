/*
 * Code-behind for a user control that exposes one bindable collection of grouped layers as a
 * dependency property, so XAML can bind to it; the constructor only loads the XAML.
 */
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valmedor.SambesiDesktop.Modules.Gis.ArcGisHelpers;

namespace Valmedor.SambesiDesktop.Modules.Gis.Views;

/// <summary>
/// The map layers by group, each with its visibility.
/// </summary>
public sealed partial class Layerauswahl : UserControl
{
    /// <summary>
    /// Registered with a null default, so the property reads null until a collection is set or
    /// bound.
    /// </summary>
    public static readonly DependencyProperty GroupedKartenlayerProperty = DependencyProperty.Register(
        nameof(GroupedKartenlayer), typeof(ObservableCollection<GroupedLayer>), typeof(Layerauswahl), new PropertyMetadata(null));

    public Layerauswahl()
    {
        InitializeComponent();
    }

    public ObservableCollection<GroupedLayer> GroupedKartenlayer
    {
        get => (ObservableCollection<GroupedLayer>)GetValue(GroupedKartenlayerProperty);
        set => SetValue(GroupedKartenlayerProperty, value);
    }
}
