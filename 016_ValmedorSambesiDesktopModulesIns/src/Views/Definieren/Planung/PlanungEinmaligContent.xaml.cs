/*
 * Code-behind of the planning content for one-time tasks; ViewModel casts DataContext to
 * PlanungEinmaligContentVm.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung;

public sealed partial class PlanungEinmaligContent : UserControl
{
    public PlanungEinmaligContent()
    {
        InitializeComponent();
    }

    public PlanungEinmaligContentVm ViewModel => (PlanungEinmaligContentVm)DataContext;
}
