/*
 * Code-behind for the pending-items command bar; it loads its markup and exposes its data context.
 */
namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen;

public sealed partial class PendenzenKontrollierenListeCommandBar
{
	public PendenzenKontrollierenListeCommandBar()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Casts on every read. A null data context yields null, and a data context of any other type
	/// throws InvalidCastException.
	/// </summary>
	public PendenzenKontrollierenListeVm ViewModel => (PendenzenKontrollierenListeVm) DataContext;
}
