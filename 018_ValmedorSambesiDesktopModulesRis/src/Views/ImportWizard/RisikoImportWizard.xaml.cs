/*
 * Code-behind for the import wizard view: it passes the injected region manager and view model to
 * its base class, then builds the layout declared in its XAML.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Prism.Regions;
using Valmedor.SambesiDesktop.Core.Extensions;
using Valmedor.SambesiDesktop.Core.Interfaces;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.ImportWizard;

public sealed partial class RisikoImportWizard : RisikoImportWizardBase, IContentWithoutNavigation
{
    public RisikoImportWizard(IRegionManager regionManager, RisikoImportWizardVm risikoImportWizardVm) : base(
        regionManager, risikoImportWizardVm)
    {
        // Runs after the base constructor has received both dependencies, so the element tree is
        // built only once that base setup is done.
        InitializeComponent();
    }
}
