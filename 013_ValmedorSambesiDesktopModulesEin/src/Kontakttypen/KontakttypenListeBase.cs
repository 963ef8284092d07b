/*
 * Abstract base for the contact-type list view. It fixes the generic command-bar view to
 * ListCommandBar and KontakttypenListeVm, and passes the constructor arguments on unchanged.
 */
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Kontakttypen;

public abstract class KontakttypenListeBase : ContentWithCommandBarView<ListCommandBar, KontakttypenListeVm>
{
	public KontakttypenListeBase( IRegionManager regionManager, KontakttypenListeVm viewModel ) : base( regionManager, viewModel )
	{
	}
}
