using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Identifikation;

public sealed partial class RisikoIdentifikationFilter : ContentSidebarView
{
    /// <summary>
    /// Sidebar of the Identifikation screen; the XAML fixes the shared risk filter to its submodule.
    /// </summary>
    public RisikoIdentifikationFilter()
    {
        InitializeComponent();
    }
}
