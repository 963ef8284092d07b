/*
 * Code-behind for a WinUI control that holds a list of RisikoAnlagebaumDto items and an
 * EGefaehrdungTyp level as dependency properties. The level picks a background brush. Taps that
 * reach RisikoItemOnTapped from an Ellipse become a RisikoClicked event carrying an integer id.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Windows.UI;
using Valmedor.SambesiBackend.Domain.Enums.Risikomanagement;
using Valmedor.SambesiBackend.Dto.Risikomanagement;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Controls;

public sealed partial class RisikoMatrixItem
{
    /// <summary>
    /// Raised with the id parsed from the tapped ellipse's Tag, with this control as sender.
    /// </summary>
    public event EventHandler<int> RisikoClicked; 
    
    public static readonly DependencyProperty RisikoItemsProperty =
        DependencyProperty.Register(nameof(RisikoItems),
            typeof(IList<RisikoAnlagebaumDto>),
            typeof(RisikoMatrixItem),
            new PropertyMetadata(null));

    public IList<RisikoAnlagebaumDto> RisikoItems
    {
        get => (IList<RisikoAnlagebaumDto>)GetValue(RisikoItemsProperty);
        set => SetValue(RisikoItemsProperty, value);
    }

    public static readonly DependencyProperty GefaehrdungTypProperty =
        DependencyProperty.Register(nameof(GefaehrdungTyp),
            typeof(EGefaehrdungTyp),
            typeof(RisikoMatrixItem),
            new PropertyMetadata(default(EGefaehrdungTyp)));

    public EGefaehrdungTyp GefaehrdungTyp
    {
        get => (EGefaehrdungTyp)GetValue(GefaehrdungTypProperty);
        set => SetValue(GefaehrdungTypProperty, value);
    }

    public SolidColorBrush BackgroundColor
    {
        get
        {
            // Mittel and Gross read Color resources from the application; any other level,
            // including the default, gives a transparent brush.
            return GefaehrdungTyp switch
            {
                EGefaehrdungTyp.Mittel => new SolidColorBrush((Color)Application.Current.Resources["SambesiRisikoGefaehrdungMittel"]),
                EGefaehrdungTyp.Gross => new SolidColorBrush((Color)Application.Current.Resources["SambesiRisikoGefaehrdungGross"]),
                _ => new SolidColorBrush(Colors.Transparent)
            };
        }
    }

    public RisikoMatrixItem()
    {
        InitializeComponent();
    }

    private void RisikoItemOnTapped(object sender, TappedRoutedEventArgs e)
    {
        // Taps whose source is not an Ellipse yield null and are ignored.
        var tagValue = (e.OriginalSource as Ellipse)?.Tag;

        // For example, Tag "42" raises RisikoClicked with 42, while a non-numeric Tag raises
        // nothing.
        if (tagValue != null && int.TryParse(tagValue.ToString(), out var id))
        {
            RisikoClicked?.Invoke(this, id);
        }
    }
}
