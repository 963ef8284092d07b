/*
 * WinUI user control that builds its layout from paired XAML and exposes its DataContext as a
 * typed view model.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Prism.Commands;
using Prism.Ioc;
using Valmedor.SambesiBackend.Dto.Einstellungen.Vertragsmanagement;
using Valmedor.SambesiDesktop.Core;
using Valmedor.SambesiDesktop.Core.Controls;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung;

public sealed partial class IndexDetailContent : UserControl
{
	/// <summary>
	/// Casts on each read, so this returns null while DataContext is unset and throws if
	/// DataContext holds another type.
	/// </summary>
	public IndexDetailContentVm ViewModel => (IndexDetailContentVm)DataContext;

	public IndexDetailContent()
	{
		// Loads the XAML markup; named elements stay null until this runs.
		InitializeComponent();
	}
}
