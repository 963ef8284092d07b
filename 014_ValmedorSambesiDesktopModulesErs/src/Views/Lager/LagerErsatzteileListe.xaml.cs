using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Lager;

/// <summary>
/// View Ersatzteil-Liste.
/// Hier wird <see cref="LagerErsatzteilListDto"/> angezeigt.
/// </summary>
public sealed partial class LagerErsatzteileListe
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LagerErsatzteileListe"/> class.
    /// </summary>
    public LagerErsatzteileListe()
    {
        // InitializeComponent must run first, because the x:Bind bindings are set up there against
        // the view model.
        this.InitializeComponent();
    }

    /// <summary>
    /// Das <see cref="LagerErsatzteileListeVm"/>.
    /// </summary>
    public LagerErsatzteileListeVm ViewModel => (LagerErsatzteileListeVm)DataContext;
}
