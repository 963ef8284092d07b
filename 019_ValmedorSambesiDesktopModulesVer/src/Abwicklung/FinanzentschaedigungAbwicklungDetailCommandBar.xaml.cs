/*
 * Code-behind for the finance compensation settlement command bar; the constructor only builds its
 * XAML-defined layout.
 */
namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung
{
    using Valmedor.SambesiDesktop.Core.Mvvm;

    public partial class FinanzentschaedigungAbwicklungDetailCommandBar : CommandBarView
    {
        public FinanzentschaedigungAbwicklungDetailCommandBar()
        {
            this.InitializeComponent();
        }
    }
}
