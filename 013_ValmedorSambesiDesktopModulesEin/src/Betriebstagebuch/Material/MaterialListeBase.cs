using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Betriebstagebuch.Material;

/// <summary>
///     Basisklasse für die Ansicht einer Liste
/// </summary>
public abstract class
    MaterialListeBase(IRegionManager regionManager, MaterialListeVm viewModel)
    : ContentWithCommandBarView<MaterialListeCommandBar, MaterialListeVm>(regionManager, viewModel);
