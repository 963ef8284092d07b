// Stand-in for the layout panel CommunityToolkit.WinUI.UI.Controls.Layout.ResponsivePanel that the program's XAML
// uses (CommunityToolkit.WinUI, not served here): its children flow and wrap like a WrapPanel.
namespace CommunityToolkit.WinUI.UI.Controls.Layout
{
    public class ResponsivePanel : WrapPanel
    {
    }
}
