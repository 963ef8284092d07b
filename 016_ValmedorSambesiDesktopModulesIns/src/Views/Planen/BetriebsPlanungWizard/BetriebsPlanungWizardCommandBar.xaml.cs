/*
 * Command bar view whose constructor only loads its markup; all other behaviour comes from the
 * CommandBarView base class and that markup.
 */
namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.BetriebsPlanungWizard
{
    /// <summary>
    /// BetriebsPlanungWizardCommandBar
    /// </summary>
    public sealed partial class BetriebsPlanungWizardCommandBar : global::Valmedor.SambesiDesktop.Core.Mvvm.CommandBarView
    {
        public BetriebsPlanungWizardCommandBar()
        {
            InitializeComponent();
        }
    }
}
