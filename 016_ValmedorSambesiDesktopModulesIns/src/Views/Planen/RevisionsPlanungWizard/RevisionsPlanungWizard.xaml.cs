using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard;

/// <summary>
/// Wizard for a revision plan and its checklists.
/// </summary>
public sealed partial class RevisionsPlanungWizard : RevisionsPlanungWizardBase
{
    public RevisionsPlanungWizard(IRegionManager regionManager, RevisionsPlanungWizardVm viewModel)
        : base(regionManager, viewModel)
    {
        InitializeComponent();
    }
}
