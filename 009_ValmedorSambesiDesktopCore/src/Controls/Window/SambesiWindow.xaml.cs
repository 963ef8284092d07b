/*
 * Window that extends its content into the title bar and makes AppTitleBar, kept in
 * TitleBarElement, the window's title bar region.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Valmedor.SambesiDesktop.Core.Controls.Window;

public sealed partial class SambesiWindow
{
    public SambesiWindow()
    {
        InitializeComponent();
        TitleBarElement = AppTitleBar;
        Title = "Sambesi Desktop";
        ExtendsContentIntoTitleBar = true;
        SetTitleBar(TitleBarElement);
    }

    public UIElement Content { get; set; }
    public UIElement TitleBarElement { get; set; }
}
