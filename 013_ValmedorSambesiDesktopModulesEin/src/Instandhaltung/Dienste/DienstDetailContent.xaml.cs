/*
 * Code-behind that loads the XAML and exposes DataContext as a DienstDetailContentVm for bindings,
 * casting on each access.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Dienste;

public sealed partial class DienstDetailContent : UserControl
{
	public DienstDetailContent()
	{
		this.InitializeComponent();
	}

	public DienstDetailContentVm ViewModel => (DienstDetailContentVm)DataContext;
}
