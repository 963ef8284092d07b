namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Auftraggeber;

using Core.Mvvm;
using Core.Mvvm.DetailAnsicht;
using Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;

public sealed partial class BetriebsbuchAuftraggeberDetail : BetriebsbuchAuftraggeberDetailBase
{
    /// <summary>
    /// The base receives the view model before InitializeComponent runs, so the x:Bind paths find
    /// it.
    /// </summary>
    public BetriebsbuchAuftraggeberDetail(IRegionManager regionManager, BetriebsbuchAuftraggeberDetailVm viewModel) : base(regionManager, viewModel)
    {
        this.InitializeComponent();
    }
}

// Second copy of this base class; the one in AuftraggeberListeCommandBar.xaml.cs is built.
#if false
/// <summary>
/// XAML cannot use a generic type as its root element, so this closed, non-generic base fixes the
/// command bar and view model types.
/// </summary>
public abstract class BetriebsbuchAuftraggeberDetailBase(IRegionManager regionManager, BetriebsbuchAuftraggeberDetailVm viewModel) : ContentWithCommandBarView<SaveCancelCommandBar, BetriebsbuchAuftraggeberDetailVm>(regionManager, viewModel);
#endif
