using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Modules.Risikomanagement.Views.Bewaeltigung;

public sealed partial class RisikoBewaeltigungFilter : ContentSidebarView
{
    /// <summary>
    /// Sidebar of the Bewaeltigung screen; the XAML fixes the shared risk filter to its submodule.
    /// </summary>
    public RisikoBewaeltigungFilter()
    {
        InitializeComponent();
    }
}
