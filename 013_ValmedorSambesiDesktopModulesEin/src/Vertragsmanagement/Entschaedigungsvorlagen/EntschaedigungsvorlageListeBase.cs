/*
 * Abstract view base that pairs the template list view model with a list command bar through
 * ContentWithCommandBarView; it only passes the region manager and view model to the base
 * constructor.
 */
using Prism.Events;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Enums;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;
using Valmedor.SambesiDesktop.Core.Events;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Entschaedigungsvorlagen;

public abstract class EntschaedigungsvorlageListeBase : ContentWithCommandBarView<ListCommandBar,
    EntschaedigungsvorlageListeVm>
{
    protected EntschaedigungsvorlageListeBase(IRegionManager regionManager, EntschaedigungsvorlageListeVm viewModel) : base(
        regionManager, viewModel)
    {
    }
}
