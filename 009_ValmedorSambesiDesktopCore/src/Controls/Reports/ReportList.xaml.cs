using Valmedor.SambesiDesktop.Core.Mvvm;

namespace Valmedor.SambesiDesktop.Core.Controls.Reports;

/// <summary>
/// The reports sidebar (sidebar type of the screens that offer reports); its DataContext is a ReportListVm.
/// </summary>
public sealed partial class ReportList : ContentSidebarView
{
    public ReportList()
    {
        InitializeComponent();
    }
}
