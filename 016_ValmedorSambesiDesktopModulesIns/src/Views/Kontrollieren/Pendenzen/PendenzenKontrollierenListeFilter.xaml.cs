/*
 * Code-behind for the pending-items filter sidebar; it only loads its markup.
 */
namespace Valmedor.SambesiDesktop.Modules.Instandhaltung.Views.Kontrollieren.Pendenzen;

public sealed partial class PendenzenKontrollierenListeFilter
{
	public PendenzenKontrollierenListeFilter()
	{
		InitializeComponent();
	}
}
