/*
 * Command bar view whose constructor only loads its markup.
 */
namespace Valmedor.SambesiDesktop.Core.Mvvm.ListAnsicht;

public partial class ListCommandBar : CommandBarView
{
    public ListCommandBar()
    {
        InitializeComponent();
    }
}
