/*
 * Abstract base that fixes the command bar and view model types of wizard views and passes the
 * region manager and view model to its base.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.ImportWizard;

public abstract class RisikoImportWizardBase : ContentWithCommandBarView<RisikoImportWizardCommandBar, RisikoImportWizardVm>
{
    protected RisikoImportWizardBase(IRegionManager regionManager, RisikoImportWizardVm risikoImportWizardVm) : base(regionManager, risikoImportWizardVm)
    {
    }
}
