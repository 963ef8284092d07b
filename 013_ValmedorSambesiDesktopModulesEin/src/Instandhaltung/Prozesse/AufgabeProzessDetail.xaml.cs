/*
 * Code-behind for a view that passes its region manager and view model to its base class.
 */
using Prism.Regions;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Prozesse;

public sealed partial class AufgabeProzessDetail : AufgabeProzessDetailBase
{
  public AufgabeProzessDetail(IRegionManager regionManager, AufgabeProzessDetailVm viewModel) : base(
    regionManager,
    viewModel)
  {
    // Builds the XAML-declared content after the base constructor has run.
    InitializeComponent();
  }
}
