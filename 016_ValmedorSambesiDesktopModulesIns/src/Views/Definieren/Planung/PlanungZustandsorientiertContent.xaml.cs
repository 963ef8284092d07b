/*
 * Code-behind for a user control that exposes its DataContext as a typed view model.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung;

public sealed partial class PlanungZustandsorientiertContent : UserControl
{
    public PlanungZustandsorientiertContent()
    {
        InitializeComponent();
    }
    public PlanungZustandsorientiertContentVm ViewModel
    {
        // Throws if DataContext holds another type.
        get => (PlanungZustandsorientiertContentVm)DataContext;
    }
}
