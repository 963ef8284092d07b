/*
 * Supplies the typed base for the BereichEinstellungen detail view by fixing DetailContentView to
 * a save/cancel command bar, the BereichEinstellungenDto and BereichEinstellungenDetailVm.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiDesktop.Modules.Einstellungen.strings;
using Valmedor.SambesiDesktop.Services.Interfaces.Lokalisierung;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich.Allgemein
{
    /// <summary>
    /// Being abstract, this class is only used through a derived view, which gets the command bar,
    /// DTO and view model types fixed here.
    /// </summary>
    public abstract class BereichEinstellungenDetailBase : DetailContentView<SaveCancelCommandBar, Valmedor.SambesiBackend.Dto.Einstellungen.Bereich.BereichEinstellungenDto, BereichEinstellungenDetailVm>
    {
        /// <summary>
        /// Hands the region manager and view model straight to DetailContentView and adds no setup
        /// of its own.
        /// </summary>
        protected BereichEinstellungenDetailBase(IRegionManager regionManager, BereichEinstellungenDetailVm viewModel) : base(regionManager, viewModel)
        {
        }

        
    }
}
