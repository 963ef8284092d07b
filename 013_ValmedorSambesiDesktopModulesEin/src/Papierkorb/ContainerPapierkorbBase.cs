using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Papierkorb;

/// <summary>
/// Base-Klasse des <see cref="ContainerPapierkorb"/>.
/// </summary>
public abstract class ContainerPapierkorbBase : ContentWithCommandBarView<ContainerPapierkorbCommandBar, ContainerPapierkorbVm>
{
    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="ContainerPapierkorbBase"/>-Klasse.
    /// </summary>
    /// <param name="regionManager">Der <see cref="IRegionManager"/>.</param>
    /// <param name="viewModel">Das <see cref="ViewModel"/>.</param>
    protected ContainerPapierkorbBase(IRegionManager regionManager, ContainerPapierkorbVm viewModel) : base(regionManager, viewModel)
    {
    }
}
