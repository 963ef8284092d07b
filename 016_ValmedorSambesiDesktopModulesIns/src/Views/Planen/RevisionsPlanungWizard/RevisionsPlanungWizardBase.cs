/*
 * An abstract view base that fixes the revision planning wizard's command bar and view model types
 * and only forwards its constructor arguments.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Planen.RevisionsPlanungWizard
{
    public abstract class RevisionsPlanungWizardBase : ContentWithCommandBarView<RevisionsPlanungWizardCommandBar, RevisionsPlanungWizardVm>
    {
        protected RevisionsPlanungWizardBase(
            IRegionManager regionManager, RevisionsPlanungWizardVm viewModel) : base(regionManager, viewModel)
        {
        }
    }
}
