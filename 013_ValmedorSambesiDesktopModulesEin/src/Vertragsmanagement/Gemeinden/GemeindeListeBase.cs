/*
 * Non-generic base for the Gemeinde list view. It fixes ContentWithCommandBarView's type arguments
 * to the Gemeinde command bar and list view model, and GemeindeListe derives from it.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Prism.Ioc;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using WinRT;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden;

/// <summary>
/// Base-class for WinUI3-<see cref="GemeindeListe" />
/// </summary>
public abstract class GemeindeListeBase : ContentWithCommandBarView<GemeindeListeCommandBar, GemeindeListeVm>
{
	protected GemeindeListeBase(IRegionManager regionManager, GemeindeListeVm viewModel) : base(regionManager,
		viewModel)
	{
	}
}
