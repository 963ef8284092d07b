using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.BetriebsPlanungWizard;

/// <summary>
/// Wizard for an operating plan: plan details first, then the tasks per checklist.
/// </summary>
public sealed partial class BetriebsPlanungWizard : BetriebsPlanungWizardBase
{
    public BetriebsPlanungWizard(IRegionManager regionManager, BetriebsPlanungWizardVm viewModel)
        : base(regionManager, viewModel)
    {
        InitializeComponent();
    }
}
