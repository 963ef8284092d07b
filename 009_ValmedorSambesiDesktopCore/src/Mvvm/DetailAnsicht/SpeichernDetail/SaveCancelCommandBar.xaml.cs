/*
 * Code-behind for the save/cancel command bar; its constructor loads the XAML markup.
 */
namespace Valmedor.SambesiDesktop.Core.Mvvm.DetailAnsicht.SpeichernDetail;

public partial class SaveCancelCommandBar
{
    public SaveCancelCommandBar()
    {
        InitializeComponent();
    }
}
