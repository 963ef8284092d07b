/*
 * Code-behind for the index detail view. It passes the region manager and view model to its base,
 * then loads the XAML.
 */
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung;

public sealed partial class IndexDetail : IndexDetailBase
{
    public IndexDetail(IRegionManager regionManager, IndexDetailVm indexDetailVm) : base(regionManager, indexDetailVm)
    {
        InitializeComponent();
    }
}
