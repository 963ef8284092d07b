using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Prozesse;

public sealed partial class AufgabeProzessDetailContent : UserControl
{
    public AufgabeProzessDetailContent()
    {
        // The ViewModel cast throws an InvalidCastException if the DataContext is another type. It
        // returns null while no DataContext is set.
        this.InitializeComponent();
    }

    /// <summary>
    /// Das DataContext ist der ViewModel.<br/>
    /// Da dieser aber nicht bekannt ist, muss entweder ein CastExtension (=> verursacht Fehler im XAML Designer)
    /// oder einmalig die Umwandlung im Code hinterlegt werden.
    /// </summary>
    public AufgabeProzessDetailContentVm ViewModel => (AufgabeProzessDetailContentVm)DataContext;
}
