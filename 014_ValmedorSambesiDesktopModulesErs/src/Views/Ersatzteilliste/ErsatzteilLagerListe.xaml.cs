/*
 * Code-behind view that exposes its DataContext, cast to the stock list view model.
 */
namespace Valmedor.SambesiDesktop.Modules.Ersatzteile.Views.Ersatzteilliste;

public sealed partial class ErsatzteilLagerListe
{
	public ErsatzteilLagerListe()
	{
		InitializeComponent();
	}

	public ErsatzteilLagerListeVm? ViewModel => (ErsatzteilLagerListeVm)DataContext;
}
