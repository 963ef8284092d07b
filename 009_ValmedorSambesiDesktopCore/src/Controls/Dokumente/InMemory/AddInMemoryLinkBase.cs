/*
 * Abstract base that binds the generic command-bar view to SelectionCommandBar and
 * AddInMemoryLinkVm.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente.InMemory;

public abstract class AddInMemoryLinkBase : ContentWithCommandBarView<SelectionCommandBar, AddInMemoryLinkVm>
{
	protected AddInMemoryLinkBase(IRegionManager regionManager, AddInMemoryLinkVm viewModel) : base(regionManager, viewModel)
	{
	}
}
