/*
 * Hosts the link edit content view and exposes its DataContext cast to EditLinkContentVm.
 */
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Core.Controls.Dokumente;

public sealed partial class EditLinkContent : UserControl
{
	public EditLinkContent()
	{
		this.InitializeComponent();
	}

	public EditLinkContentVm ViewModel => (EditLinkContentVm)DataContext;
}
