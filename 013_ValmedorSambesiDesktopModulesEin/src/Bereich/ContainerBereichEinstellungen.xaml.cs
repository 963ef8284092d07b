/*
 * XAML view that hands a Prism region manager and its view model to the base class, then builds
 * its content from markup.
 */
namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich
{
    public sealed partial class ContainerBereichEinstellungen : global::Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Bereich.ContainerBereichEinstellungenBase
    {
         public ContainerBereichEinstellungen(Prism.Regions.IRegionManager regionManager, ContainerBereichEinstellungenVm viewModel) : base(regionManager, viewModel)
         {
             // Runs only after the base constructor has received both dependencies.
             this.InitializeComponent();
         }
    }
}
