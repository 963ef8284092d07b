/*
 * Abstract base that fixes the generic detail content view to a SaveCancelCommandBar, DienstDto
 * data and a DienstDetailVm view model.
 */
namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Dienste;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Einstellungen.Dienste;

public abstract class DienstDetailBase : DetailContentView<SaveCancelCommandBar, DienstDto, DienstDetailVm>
{
    /// <summary>
    /// Protected, so only subclasses can construct it; both arguments go unchanged to the base
    /// constructor.
    /// </summary>
    protected DienstDetailBase(
        IRegionManager regionManager, DienstDetailVm viewModel)
        : base(regionManager, viewModel)
    { }
}
