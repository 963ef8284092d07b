/*
 * Code-behind for the selection command bar; its constructor loads the XAML markup.
 */
namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SelectionNestedDetail;

public partial class SelectionCommandBar
{
    public SelectionCommandBar()
    {
        InitializeComponent();
    }
}
