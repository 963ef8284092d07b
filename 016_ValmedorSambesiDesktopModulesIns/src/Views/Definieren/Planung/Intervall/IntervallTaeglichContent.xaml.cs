namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall {
    public sealed partial class IntervallTaeglichContent : global::Microsoft.UI.Xaml.Controls.UserControl {
        
        public IntervallTaeglichContent() {
            InitializeComponent();
        }
        
        public global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall.IntervallTaeglichContentVm ViewModel {
            get {
                return (global::Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Definieren.Planung.Intervall.IntervallTaeglichContentVm)DataContext;
            }
        }
    }
}
