/*
 * Code-behind of the planning content for interval tasks; ViewModel casts DataContext to
 * PlanungIntervallContentVm.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall;

public sealed partial class PlanungIntervallContent : UserControl
{
    public PlanungIntervallContent()
    {
        InitializeComponent();
    }

    public PlanungIntervallContentVm ViewModel => (PlanungIntervallContentVm)DataContext;
}
