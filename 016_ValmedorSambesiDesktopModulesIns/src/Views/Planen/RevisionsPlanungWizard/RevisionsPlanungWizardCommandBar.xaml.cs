/*
 * Code-behind of the revision plan wizard command bar; unlike the other command bars it has no
 * typed ViewModel accessor.
 */
namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard;

public sealed partial class RevisionsPlanungWizardCommandBar : Core.Mvvm.CommandBarView
{
    public RevisionsPlanungWizardCommandBar()
    {
        InitializeComponent();
    }
}
