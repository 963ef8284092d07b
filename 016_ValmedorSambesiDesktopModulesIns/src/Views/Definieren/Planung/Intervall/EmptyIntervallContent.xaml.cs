/*
 * Code-behind for a user control that only loads its XAML-defined content.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;

public sealed partial class EmptyIntervallContent : UserControl
{
    public EmptyIntervallContent()
    {
        InitializeComponent();
    }
}
