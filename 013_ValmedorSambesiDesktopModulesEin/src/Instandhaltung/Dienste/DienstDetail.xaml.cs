/*
 * Detail view code-behind that passes its region manager and view model to the base class, then
 * loads its XAML.
 */
using Microsoft.UI.Xaml;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht;

namespace Valmedor.SambesiDesktop.Modules.Einstellungen.Views.Instandhaltung.Dienste;

public sealed partial class DienstDetail : DienstDetailBase
{
    public DienstDetail(IRegionManager regionManager, DienstDetailVm viewModel) : base(regionManager, viewModel)
    {
        // Runs after the base constructor, so the view model has already been passed on.
        this.InitializeComponent();
    }
}
