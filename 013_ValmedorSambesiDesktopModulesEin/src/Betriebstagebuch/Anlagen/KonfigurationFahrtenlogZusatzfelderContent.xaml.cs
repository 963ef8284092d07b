/*
 * Code-behind for a user control that loads its XAML and exposes its data context as a typed view
 * model.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

public sealed partial class KonfigurationFahrtenlogZusatzfelderContent : UserControl
{
    public KonfigurationFahrtenlogZusatzfelderContent()
    {
        InitializeComponent();
    }

    public KonfigurationBetriebsbuchDetailContentVm ViewModel
    {
        get
        {
            // The explicit cast throws InvalidCastException if DataContext holds an object of
            // another type.
            return (KonfigurationBetriebsbuchDetailContentVm)base.DataContext;
        }
    }
}
