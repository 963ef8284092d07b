/*
 * Command bar of the logbook plant list; its ViewModel property casts DataContext to
 * AnlagenListeVm and throws for any other type.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;

/// <summary>
/// Interaction logic for AnlagenListeCommandBar.xaml
/// </summary>
public sealed partial class AnlagenListeCommandBar : CommandBarView
{
	public AnlagenListeCommandBar()
	{
		InitializeComponent();
	}

	public AnlagenListeVm ViewModel => (AnlagenListeVm)DataContext;
}
