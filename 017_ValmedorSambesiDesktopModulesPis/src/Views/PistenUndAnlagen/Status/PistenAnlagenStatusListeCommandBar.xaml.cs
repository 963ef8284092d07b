/*
 * Code-behind for a command bar whose XAML is loaded by InitializeComponent.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.PistenRettungsdienst.Views.PistenUndAnlagen.Status;

public sealed partial class PistenAnlagenStatusListeCommandBar : CommandBarView
{
    public PistenAnlagenStatusListeCommandBar()
    {
        InitializeComponent();
    }

    /// <summary>
    /// A DataContext of another type makes this cast throw.
    /// </summary>
    public PistenAnlagenStatusListeVm ViewModel => (PistenAnlagenStatusListeVm)DataContext;
}
