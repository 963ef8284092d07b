/*
 * WinUI control code-behind that loads its XAML and exposes its DataContext typed as the view
 * model.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Verwaltung.Views.Kontakte;

public partial class KontaktDetailContent : UserControl
{

	public KontaktDetailContent()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// Returns null while DataContext is null, and throws InvalidCastException if it holds another
	/// type.
	/// </summary>
	public KontaktDetailContentVm ViewModel => (KontaktDetailContentVm)DataContext;
}
