using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Modules.Vertragsmanagement.Views.Abwicklung;

/// <summary>
/// Indexation part of the financial settlement; its DataContext is the AbwicklungIndexierungContentVm.
/// </summary>
public sealed partial class AbwicklungIndexierungContent : UserControl
{
    public AbwicklungIndexierungContent()
    {
        InitializeComponent();
    }

    public AbwicklungIndexierungContentVm ViewModel => (AbwicklungIndexierungContentVm)DataContext;
}
