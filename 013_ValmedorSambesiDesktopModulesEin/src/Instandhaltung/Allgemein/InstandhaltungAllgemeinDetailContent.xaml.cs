/*
 * Code-behind that loads the XAML for InstandhaltungAllgemeinDetailContent and exposes its
 * DataContext as the typed view model.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Allgemein;

public sealed partial class InstandhaltungAllgemeinDetailContent : UserControl
{
    public InstandhaltungAllgemeinDetailContent()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The direct cast throws if DataContext holds another type, and yields null if it is unset.
    /// </summary>
    public InstandhaltungAllgemeinDetailContentVm ViewModel => (InstandhaltungAllgemeinDetailContentVm)DataContext;
}
