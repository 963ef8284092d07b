/*
 * Code-behind for a command bar view that only loads its markup-defined layout when constructed.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

public partial class SachArbeitsentschaedigungAbwicklungDetailCommandBar : CommandBarView
{
    public SachArbeitsentschaedigungAbwicklungDetailCommandBar()
    {
        InitializeComponent();
    }
}
