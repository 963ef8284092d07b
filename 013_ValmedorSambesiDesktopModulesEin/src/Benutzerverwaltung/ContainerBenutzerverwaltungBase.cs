/*
 * Abstract view base for the user-administration container, pairing its command bar and view model
 * with the shared command-bar content view.
 */
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung;

public abstract class ContainerBenutzerverwaltungBase : ContentWithCommandBarView<ContainerBenutzerverwaltungCommandBar, ContainerBenutzerverwaltungVm>
{
	protected ContainerBenutzerverwaltungBase(IRegionManager regionManager, ContainerBenutzerverwaltungVm viewModel)
		: base(regionManager, viewModel)
	{
	}
}
