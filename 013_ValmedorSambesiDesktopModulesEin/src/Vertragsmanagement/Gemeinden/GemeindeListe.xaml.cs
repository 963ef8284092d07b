/*
 * Code-behind for the Gemeinde list view. It forwards the region manager and list view model to
 * its base, then loads the XAML content.
 */
using Prism.Ioc;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Controls;

using WinRT;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Gemeinden;

/// <summary>
///     Defines a view for "Gemeinde"
/// </summary>
public sealed partial class GemeindeListe
{
	public GemeindeListe(IRegionManager regionManager, GemeindeListeVm gemeindeListeVm) : base(regionManager,
		gemeindeListeVm)
    {
        InitializeComponent();
    }
}
