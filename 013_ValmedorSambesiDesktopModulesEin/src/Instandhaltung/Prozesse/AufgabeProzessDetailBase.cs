/*
 * Abstract base for task-process detail views. It fixes the detail view's save/cancel command bar,
 * AufgabeProzessDto data and AufgabeProzessDetailVm view model, and passes its arguments to the
 * base constructor.
 */
using Prism.Regions;
using Valmedor.SambesiBackend.Dto.Einstellungen.Aufgabenprozesse;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Prozesse;

public abstract class AufgabeProzessDetailBase : DetailContentView<SaveCancelCommandBar, AufgabeProzessDto, AufgabeProzessDetailVm>
{
    protected AufgabeProzessDetailBase(IRegionManager regionManager, AufgabeProzessDetailVm viewModel) : base(regionManager, viewModel)
    {
    }
}
