/*
 * Defines the user detail view, which uses a save/cancel command bar over a user DTO and its view
 * model.
 */
using Prism.Regions;

using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;
using Valmedor.SambesiBackend.Dto.Einstellungen.Benutzerverwaltung;
namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Benutzerverwaltung;
/// <summary>
/// Fixes the generic type arguments so the partial view class can derive from a non-generic type.
/// </summary>
public abstract class BenutzerDetailBase: DetailContentView<SaveCancelCommandBar, BenutzerDto, BenutzerDetailVm>
{
    protected BenutzerDetailBase(IRegionManager regionManager, BenutzerDetailVm viewModel)
       : base(regionManager, viewModel) { }
}
public sealed partial class BenutzerDetail : BenutzerDetailBase
{
    public BenutzerDetail(IRegionManager regionManager, BenutzerDetailVm viewModel)
      : base(regionManager, viewModel)
    {
        // Runs only after the base constructor has received the region manager and view model.
        InitializeComponent();
    }
}
