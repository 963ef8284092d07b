/*
 * Code-behind for the import wizard command bar; the constructor only loads the XAML layout.
 */
using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.ImportWizard;

public sealed partial class RisikoImportWizardCommandBar : CommandBarView
{
    public RisikoImportWizardCommandBar()
    {
        InitializeComponent();
    }
}
