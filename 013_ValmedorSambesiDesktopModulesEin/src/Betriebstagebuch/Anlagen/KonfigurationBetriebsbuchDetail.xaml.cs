/*
 * Declares the detail view for editing a KonfigurationBetriebsbuchDto through a save/cancel
 * command bar, backed by KonfigurationBetriebsbuchDetailVm. The sealed view only loads its XAML.
 * The abstract base fixes the generic arguments of DetailContentView.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.UI.Xaml.Controls;
using Prism.Commands;
using Prism.Regions;
using Valmedor.Common.Prism.Core.Commands;
using Valmedor.SambesiBackend.Dto.Einstellungen.Betriebstagebuch;
using Valmedor.SambesiDesktop.Core.Controls;
using Valmedor.SambesiDesktop.Core.Interfaces;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Services.Interfaces;
using Valmedor.SambesiDesktop.Services.Interfaces.SambesiBackendClient;
using WinRT;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Anlagen;



public sealed partial class KonfigurationBetriebsbuchDetail : KonfigurationBetriebsbuchDetailBase
{
    public KonfigurationBetriebsbuchDetail(IRegionManager regionManager,
        KonfigurationBetriebsbuchDetailVm viewModel) : base(regionManager, viewModel)
    {
        this.InitializeComponent();
    }
}


/// <summary>
/// This non-generic base pins the command bar type, the DTO and the view model in one place. The
/// XAML-backed view derives from it instead of from the generic class.
/// </summary>
public abstract class KonfigurationBetriebsbuchDetailBase : DetailContentView<SaveCancelCommandBar, KonfigurationBetriebsbuchDto, KonfigurationBetriebsbuchDetailVm>
{
    protected KonfigurationBetriebsbuchDetailBase(IRegionManager regionManager, KonfigurationBetriebsbuchDetailVm viewModel) : base(regionManager, viewModel)
    {
    }
}
