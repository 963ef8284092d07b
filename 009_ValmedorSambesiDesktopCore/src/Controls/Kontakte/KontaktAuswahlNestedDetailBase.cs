/*
 * Abstract base view for picking contacts in a nested detail. It passes a selection command bar, a
 * navigation tree and its view model to the generic base, with the back and settings buttons
 * hidden, and binds Escape to cancelling.
 */
using Microsoft.UI.Input;
using Prism.Ioc;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.AnlageBaum;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;
using Valmedor.SambesiDesktop.Core.Navigation;
using System.Diagnostics.CodeAnalysis;

namespace Valmedor.SambesiDesktop.Core.Controls.Kontakte;

public abstract class KontaktAuswahlNestedDetailBase
	: ContentWithCommandBarAndNavigationView<SelectionCommandBar, NavigationAnlageBaum, KontaktAuswahlNestedDetailVm>
{
	/// <summary>
	/// One shared configuration instance serves every derived view.
	/// </summary>
	private static readonly NavigationViewConfiguration NavigationViewConfiguration =
		new(IsBackButtonVisible: false, IsSettingsVisible: false);

	protected KontaktAuswahlNestedDetailBase(IRegionManager regionManager,
		INavigationService navigationService,
		KontaktAuswahlNestedDetailVm viewModel) : base(regionManager, navigationService, viewModel, NavigationViewConfiguration)
	{
		// Pressing Escape runs the view model's CancelCommand.
		KeyboardAccelerators.AddKeyboardShortcut(viewModel.CancelCommand, Windows.System.VirtualKey.Escape);
	}
}
