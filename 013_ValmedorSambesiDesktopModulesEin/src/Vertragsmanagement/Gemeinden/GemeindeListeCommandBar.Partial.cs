/*
 * Code-behind for the Gemeinde list command bar, a CommandBarView whose parameterless constructor
 * only loads its XAML content.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

using Prism.Commands;
using Prism.Regions;

using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden;

/// <summary>
/// Command-bar (instance of <see cref="CommandBarView" />) of Gemeinde.
/// </summary>
public partial class GemeindeListeCommandBar : CommandBarView
{
	public GemeindeListeCommandBar()
	{
        InitializeComponent();
	}
}
