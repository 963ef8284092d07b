/*
 * Defines the view for adding in-memory documents. An abstract base fixes the command bar and view
 * model types for the generic view, and the sealed partial class adds keyboard shortcuts.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;
using Windows.System;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente.InMemory;

public abstract class AddInMemoryDokumentBase : ContentWithCommandBarView<SelectionCommandBar, AddInMemoryDokumentVm>
{
	protected AddInMemoryDokumentBase(IRegionManager regionManager, AddInMemoryDokumentVm viewModel) : base(regionManager, viewModel)
	{
	}
}

public sealed partial class AddInMemoryDokument : AddInMemoryDokumentBase
{
	public AddInMemoryDokument(IRegionManager regionManager, AddInMemoryDokumentVm viewModel) : base(regionManager,
		viewModel)
	{
		this.InitializeComponent();
		// Escape cancels the dialog, and Ctrl+Enter confirms it and closes.
		KeyboardAccelerators
			.AddKeyboardShortcut(viewModel.CancelCommand, VirtualKey.Escape)
			.AddKeyboardShortcut(viewModel.SelectAndCloseCommand, VirtualKey.Enter, VirtualKeyModifiers.Control);
	}
}
