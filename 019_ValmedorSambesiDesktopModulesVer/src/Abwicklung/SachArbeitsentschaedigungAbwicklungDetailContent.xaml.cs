/*
 * Code-behind for a XAML view: the constructor builds the markup-defined UI, and a typed property
 * reads the view model back out of DataContext.
 */
using Valmedor.SambesiBackend.Domain.Enums.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core.Converters;
using Valmedor.SambesiDesktop.Core.Extensions;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Valmedor.SambesiBackend.Dto;
using Valmedor.SambesiDesktop.Core.Controls;
namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

public sealed partial class SachArbeitsentschaedigungAbwicklungDetailContent
{
	/// <summary>
	/// The cast runs on every read, so it follows later DataContext changes, and it throws
	/// InvalidCastException when DataContext holds another type.
	/// </summary>
	public SachArbeitsentschaedigungAbwicklungDetailContentVm ViewModel => (SachArbeitsentschaedigungAbwicklungDetailContentVm)DataContext;

	public SachArbeitsentschaedigungAbwicklungDetailContent()
	{
		// Builds the controls declared in the markup.
		InitializeComponent();
	}
}
