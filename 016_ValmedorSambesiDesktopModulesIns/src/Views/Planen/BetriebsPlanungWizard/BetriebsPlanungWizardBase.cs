/*
 * Common base for the operations planning wizard views, each combining its command bar with the
 * shared BetriebsPlanungWizardVm.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.BetriebsPlanungWizard;

public abstract class BetriebsPlanungWizardBase : 
    ContentWithCommandBarView<BetriebsPlanungWizardCommandBar, BetriebsPlanungWizardVm>
{
    protected BetriebsPlanungWizardBase(IRegionManager regionManager, BetriebsPlanungWizardVm viewModel) : 
        base(regionManager, viewModel)
    {
    }
}
