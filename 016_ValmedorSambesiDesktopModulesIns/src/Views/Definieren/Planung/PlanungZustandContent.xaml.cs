/*
 * WinUI user control that loads its XAML markup on construction and exposes its DataContext as a
 * typed view model.
 */
namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung {
    public sealed partial class PlanungZustandContent : global::Microsoft.UI.Xaml.Controls.UserControl {
        public PlanungZustandContent()
        {
            this.InitializeComponent();
        }
        public PlanungZustandContentVm ViewModel
        {
            get
            {
                // The cast returns null when DataContext is unset and throws InvalidCastException
                // for any other type.
                return ((PlanungZustandContentVm)(this.DataContext));
            }
        }
    }
}
