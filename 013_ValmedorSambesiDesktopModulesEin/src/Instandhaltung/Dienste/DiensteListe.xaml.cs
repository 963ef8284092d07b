/*
 * Code-behind for a list view that hands its region manager and view model to its base class, then
 * loads its XAML markup.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Prism.Regions;
using Valmedor.SambesiBackend.Dto;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Dienste;

public sealed partial class DiensteListe : DienstListeBase
{
    public DiensteListe(IRegionManager? regionManager, DiensteListeVm viewModel)
        : base(regionManager,viewModel)
    {
        // Builds the controls declared in the paired XAML file.
        InitializeComponent();
    }
}
