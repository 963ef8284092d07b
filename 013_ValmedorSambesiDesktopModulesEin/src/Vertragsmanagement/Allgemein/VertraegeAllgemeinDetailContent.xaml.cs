/*
 * Loads the XAML-defined content and exposes the DataContext typed as its view model.
 */
using Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Allgemein
{
	public partial class VertraegeAllgemeinDetailContent
	{
		public VertraegeAllgemeinDetailContent()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// A DataContext of any other type makes this getter throw, while a null DataContext yields
		/// null.
		/// </summary>
		public VertraegeAllgemeinDetailContentVm ViewModel => (VertraegeAllgemeinDetailContentVm)DataContext;
	}
}
