using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

/// <summary>
/// Base of the nested detail that links a measured value to the logbook, pairing its command bar
/// with its view model.
/// </summary>
public abstract class BetriebsbuchMesswertNestedDetailBase : ContentWithCommandBarView<BetriebsbuchMesswertNestedDetailCommandBar, BetriebsbuchMesswertNestedDetailVm>
{
    protected BetriebsbuchMesswertNestedDetailBase(IRegionManager regionManager, BetriebsbuchMesswertNestedDetailVm viewModel)
        : base(regionManager, viewModel)
    {
    }
}
