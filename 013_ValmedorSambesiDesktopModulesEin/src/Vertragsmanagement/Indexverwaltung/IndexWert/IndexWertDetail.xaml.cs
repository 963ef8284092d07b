using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Vertragsmanagement.Indexverwaltung.IndexWert;

public sealed partial class IndexWertDetail
{
    /// <summary>
    /// Region manager and view model are passed straight to the base view.
    /// </summary>
    public IndexWertDetail(IRegionManager regionManager, IndexWertDetailVm viewModel) : base(regionManager, viewModel)
    {
        this.InitializeComponent();
    }
}

// Second copy of this base class (no constructor); the one in IndexWertDetailBase.cs is built.
#if false
/// <summary>
/// Non-generic base so the XAML root element can name it; it fixes the save/cancel command bar and
/// the view model type.
/// </summary>
public abstract class IndexWertDetailBase : ContentWithCommandBarView<SaveCancelCommandBar, IndexWertDetailVm>
{
}
#endif
