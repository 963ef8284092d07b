/*
 * Code-behind that only loads the control's XAML layout through InitializeComponent.
 */
namespace Valmedor.SambesiDesktop.Modules.Dashboard.Controls;

internal sealed partial class AnlagezustandOffeneEreignisse
{
    public AnlagezustandOffeneEreignisse()
    {
        this.InitializeComponent();
    }
}
