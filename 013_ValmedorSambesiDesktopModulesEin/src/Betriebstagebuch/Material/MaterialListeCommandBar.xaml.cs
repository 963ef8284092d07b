/*
 * Code-behind for the material list's command bar, which loads its XAML layout and exposes its
 * DataContext as the material list view model.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Material;

/// <summary>
/// Interaction logic for MaterialListeCommandBar.xaml
/// </summary>
public sealed partial class MaterialListeCommandBar : CommandBarView
{
	#region Konstruktoren

	public MaterialListeCommandBar()
	{
		InitializeComponent();
	}

	#endregion

	#region öffentliche Properties

	/// <summary>
	/// The cast throws InvalidCastException if the DataContext is set to any other object type.
	/// </summary>
	public MaterialListeVm ViewModel => (MaterialListeVm)DataContext;

	#endregion

}
